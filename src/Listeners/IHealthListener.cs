/// <summary>
/// Told when health is set on an entity.
/// </summary>
public interface IHealthListener {
    void OnHealth(GameEntity entity);
}
