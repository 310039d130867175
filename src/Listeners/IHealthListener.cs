/// <summary>
/// Told when health is set on a game entity.
/// </summary>
public interface IHealthListener {
    void OnHealth(GameEntity entity);
}
