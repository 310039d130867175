/// <summary>
/// Told when shooter shoot is set on an entity.
/// </summary>
public interface IShooterShootListener {
    void OnShooterShoot(GameEntity entity);
}
