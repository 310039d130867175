/// <summary>
/// Told when tile collect is set on a game entity.
/// </summary>
public interface ITileCollectListener {
    void OnTileCollect(GameEntity entity, GameEntity tileEntity, GameEntity collectorEntity, bool perfectCollect);
}
