/// <summary>
/// Told when show booster is set on a game entity.
/// </summary>
public interface IShowBoosterListener {
    void OnShowBooster(GameEntity entity);
}
