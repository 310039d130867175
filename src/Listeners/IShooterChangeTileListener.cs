/// <summary>
/// Told when shooter change tile is set on an entity.
/// </summary>
public interface IShooterChangeTileListener {
    void OnShooterChangeTile(GameEntity entity);
}
