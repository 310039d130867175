/// <summary>
/// Told when shooter tile is removed from an entity.
/// </summary>
public interface IShooterTileRemovedListener {
    void OnShooterTileRemoved(GameEntity entity);
}
