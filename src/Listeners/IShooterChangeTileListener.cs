/// <summary>
/// Told when shooter change tile is set on a game entity.
/// </summary>
public interface IShooterChangeTileListener {
    void OnShooterChangeTile(GameEntity entity);
}
