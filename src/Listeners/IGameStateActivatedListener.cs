/// <summary>
/// Told when activated is set on a game state entity.
/// </summary>
public interface IGameStateActivatedListener {
    void OnActivated(GameStateEntity entity);
}
