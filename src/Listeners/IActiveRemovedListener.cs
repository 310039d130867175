/// <summary>
/// Told when active is removed from an entity.
/// </summary>
public interface IActiveRemovedListener {
    void OnActiveRemoved(GameEntity entity);
}
