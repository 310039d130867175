/// <summary>
/// Told when activated is set on a game entity.
/// </summary>
public interface IGameActivatedListener {
    void OnActivated(GameEntity entity);
}
