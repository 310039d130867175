/// <summary>
/// Told when delayed add moves is removed from a game entity.
/// </summary>
public interface IDelayedAddMovesRemovedListener {
    void OnDelayedAddMovesRemoved(GameEntity entity);
}
