/// <summary>
/// Told when power up activate is set on an entity.
/// </summary>
public interface IPowerUpActivateListener {
    void OnPowerUpActivate(GameEntity entity);
}
