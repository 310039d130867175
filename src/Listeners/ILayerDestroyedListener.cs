/// <summary>
/// Told when layer destroyed is set on an entity.
/// </summary>
public interface ILayerDestroyedListener {
    void OnLayerDestroyed(GameEntity entity);
}
