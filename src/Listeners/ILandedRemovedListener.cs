/// <summary>
/// Told when landed is removed from an entity.
/// </summary>
public interface ILandedRemovedListener {
    void OnLandedRemoved(GameEntity entity);
}
