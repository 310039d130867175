/// <summary>
/// Told when activated is removed from an entity.
/// </summary>
public interface IGameActivatedRemovedListener {
    void OnActivatedRemoved(GameEntity entity);
}
