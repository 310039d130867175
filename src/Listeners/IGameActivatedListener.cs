/// <summary>
/// Told when activated is set on an entity.
/// </summary>
public interface IGameActivatedListener {
    void OnActivated(GameEntity entity);
}
