/// <summary>
/// Told when lose condition update is set on a game entity.
/// </summary>
public interface ILoseConditionUpdateListener {
    void OnLoseConditionUpdate(GameEntity entity);
}
