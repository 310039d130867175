/// <summary>
/// Told when power up disable is set on a game entity.
/// </summary>
public interface IPowerUpDisableListener {
    void OnPowerUpDisable(GameEntity entity);
}
