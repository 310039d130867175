/// <summary>
/// Told when active is set on an entity.
/// </summary>
public interface IActiveListener {
    void OnActive(GameEntity entity);
}
