/// <summary>
/// Told when delayed add moves is removed from an entity.
/// </summary>
public interface IDelayedAddMovesRemovedListener {
    void OnDelayedAddMovesRemoved(GameEntity entity);
}
