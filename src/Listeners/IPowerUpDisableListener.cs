/// <summary>
/// Told when power up disable is set on an entity.
/// </summary>
public interface IPowerUpDisableListener {
    void OnPowerUpDisable(GameEntity entity);
}
