/// <summary>
/// Told when damaged is removed from an entity.
/// </summary>
public interface IDamagedRemovedListener {
    void OnDamagedRemoved(GameEntity entity);
}
