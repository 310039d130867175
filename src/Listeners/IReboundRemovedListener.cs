/// <summary>
/// Told when rebound is removed from a game entity.
/// </summary>
public interface IReboundRemovedListener {
    void OnReboundRemoved(GameEntity entity);
}
