/// <summary>
/// Told when camera shake is set on a game entity.
/// </summary>
public interface ICameraShakeListener {
    void OnCameraShake(GameEntity entity);
}
