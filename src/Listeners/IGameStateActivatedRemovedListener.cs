/// <summary>
/// Told when activated is removed from a game state entity.
/// </summary>
public interface IGameStateActivatedRemovedListener {
    void OnActivatedRemoved(GameStateEntity entity);
}
