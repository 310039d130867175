/// <summary>
/// Told when destroyed is set on a game state entity.
/// </summary>
public interface IGameStateDestroyedListener {
    void OnDestroyed(GameStateEntity entity);
}
