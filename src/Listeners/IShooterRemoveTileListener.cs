/// <summary>
/// Told when shooter remove tile is set on an entity.
/// </summary>
public interface IShooterRemoveTileListener {
    void OnShooterRemoveTile(GameEntity entity);
}
