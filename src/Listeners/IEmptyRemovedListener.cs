/// <summary>
/// Told when empty is removed from a game entity.
/// </summary>
public interface IEmptyRemovedListener {
    void OnEmptyRemoved(GameEntity entity);
}
