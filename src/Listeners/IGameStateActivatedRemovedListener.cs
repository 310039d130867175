/// <summary>
/// Told when activated is removed from an entity.
/// </summary>
public interface IGameStateActivatedRemovedListener {
    void OnActivatedRemoved(GameStateEntity entity);
}
