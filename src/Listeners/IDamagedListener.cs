/// <summary>
/// Told when damaged is set on a game entity.
/// </summary>
public interface IDamagedListener {
    void OnDamaged(GameEntity entity);
}
