/// <summary>
/// Told when camera shake is set on an entity.
/// </summary>
public interface ICameraShakeListener {
    void OnCameraShake(GameEntity entity);
}
