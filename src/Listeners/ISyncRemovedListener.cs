/// <summary>
/// Told when sync is removed from an entity.
/// </summary>
public interface ISyncRemovedListener {
    void OnSyncRemoved(GameEntity entity);
}
