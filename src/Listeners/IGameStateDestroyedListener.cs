/// <summary>
/// Told when destroyed is set on an entity.
/// </summary>
public interface IGameStateDestroyedListener {
    void OnDestroyed(GameStateEntity entity);
}
