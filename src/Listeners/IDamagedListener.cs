/// <summary>
/// Told when damaged is set on an entity.
/// </summary>
public interface IDamagedListener {
    void OnDamaged(GameEntity entity);
}
