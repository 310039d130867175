/// <summary>
/// Told when nearby matched is set on an entity.
/// </summary>
public interface INearbyMatchedListener {
    void OnNearbyMatched(GameEntity entity);
}
