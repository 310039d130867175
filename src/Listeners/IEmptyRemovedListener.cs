/// <summary>
/// Told when empty is removed from an entity.
/// </summary>
public interface IEmptyRemovedListener {
    void OnEmptyRemoved(GameEntity entity);
}
