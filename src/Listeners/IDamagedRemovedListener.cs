/// <summary>
/// Told when damaged is removed from a game entity.
/// </summary>
public interface IDamagedRemovedListener {
    void OnDamagedRemoved(GameEntity entity);
}
