/// <summary>
/// Told when sync is removed from a game entity.
/// </summary>
public interface ISyncRemovedListener {
    void OnSyncRemoved(GameEntity entity);
}
