/// <summary>
/// Told when shooter tile is removed from a game entity.
/// </summary>
public interface IShooterTileRemovedListener {
    void OnShooterTileRemoved(GameEntity entity);
}
