/// <summary>
/// Told when landed is removed from a game entity.
/// </summary>
public interface ILandedRemovedListener {
    void OnLandedRemoved(GameEntity entity);
}
