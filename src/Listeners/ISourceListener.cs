/// <summary>
/// Told when source is set on a game entity.
/// </summary>
public interface ISourceListener {
    void OnSource(GameEntity entity);
}
