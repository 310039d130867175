/// <summary>
/// Told when nearby matched is removed from a game entity.
/// </summary>
public interface INearbyMatchedRemovedListener {
    void OnNearbyMatchedRemoved(GameEntity entity);
}
