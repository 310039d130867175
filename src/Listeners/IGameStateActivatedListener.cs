/// <summary>
/// Told when activated is set on an entity.
/// </summary>
public interface IGameStateActivatedListener {
    void OnActivated(GameStateEntity entity);
}
