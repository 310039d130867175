/// <summary>
/// Told when shooter shoot is set on a game entity.
/// </summary>
public interface IShooterShootListener {
    void OnShooterShoot(GameEntity entity);
}
