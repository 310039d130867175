/// <summary>
/// Told when destroyed is set on a game entity.
/// </summary>
public interface IGameDestroyedListener {
    void OnDestroyed(GameEntity entity);
}
