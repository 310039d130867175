/// <summary>
/// Told when shooter remove tile is set on a game entity.
/// </summary>
public interface IShooterRemoveTileListener {
    void OnShooterRemoveTile(GameEntity entity);
}
