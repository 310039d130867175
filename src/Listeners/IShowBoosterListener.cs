/// <summary>
/// Told when show booster is set on an entity.
/// </summary>
public interface IShowBoosterListener {
    void OnShowBooster(GameEntity entity);
}
