/// <summary>
/// Told when source is set on an entity.
/// </summary>
public interface ISourceListener {
    void OnSource(GameEntity entity);
}
