/// <summary>
/// Told when active is removed from a game entity.
/// </summary>
public interface IActiveRemovedListener {
    void OnActiveRemoved(GameEntity entity);
}
