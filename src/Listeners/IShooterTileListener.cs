/// <summary>
/// Told when shooter tile is set on an entity.
/// </summary>
public interface IShooterTileListener {
    void OnShooterTile(GameEntity entity);
}
