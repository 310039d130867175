/// <summary>
/// Told when tile destroy is set on a game entity.
/// </summary>
public interface ITileDestroyListener {
    void OnTileDestroy(GameEntity entity, GameEntity tileEntity, bool withEffect);
}
