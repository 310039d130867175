/// <summary>
/// Told when activated is removed from a game entity.
/// </summary>
public interface IGameActivatedRemovedListener {
    void OnActivatedRemoved(GameEntity entity);
}
