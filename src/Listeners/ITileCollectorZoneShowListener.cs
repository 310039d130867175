/// <summary>
/// Told when tile collector zone show is set on an entity.
/// </summary>
public interface ITileCollectorZoneShowListener {
    void OnTileCollectorZoneShow(GameEntity entity);
}
