/// <summary>
/// Told when tile collector zone show is set on a game entity.
/// </summary>
public interface ITileCollectorZoneShowListener {
    void OnTileCollectorZoneShow(GameEntity entity);
}
