/// <summary>
/// Told when power up activate is set on a game entity.
/// </summary>
public interface IPowerUpActivateListener {
    void OnPowerUpActivate(GameEntity entity);
}
