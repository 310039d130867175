/// <summary>
/// Told when active is set on a game entity.
/// </summary>
public interface IActiveListener {
    void OnActive(GameEntity entity);
}
