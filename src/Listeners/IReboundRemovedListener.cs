/// <summary>
/// Told when rebound is removed from an entity.
/// </summary>
public interface IReboundRemovedListener {
    void OnReboundRemoved(GameEntity entity);
}
