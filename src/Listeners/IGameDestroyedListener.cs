/// <summary>
/// Told when destroyed is set on an entity.
/// </summary>
public interface IGameDestroyedListener {
    void OnDestroyed(GameEntity entity);
}
