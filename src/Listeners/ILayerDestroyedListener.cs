/// <summary>
/// Told when layer destroyed is set on a game entity.
/// </summary>
public interface ILayerDestroyedListener {
    void OnLayerDestroyed(GameEntity entity);
}
