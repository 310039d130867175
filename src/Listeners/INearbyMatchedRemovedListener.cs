/// <summary>
/// Told when nearby matched is removed from an entity.
/// </summary>
public interface INearbyMatchedRemovedListener {
    void OnNearbyMatchedRemoved(GameEntity entity);
}
