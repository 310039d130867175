/// <summary>
/// Told when nearby matched is set on a game entity.
/// </summary>
public interface INearbyMatchedListener {
    void OnNearbyMatched(GameEntity entity);
}
