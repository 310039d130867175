/// <summary>
/// Told when shooter tile is set on a game entity.
/// </summary>
public interface IShooterTileListener {
    void OnShooterTile(GameEntity entity);
}
