/// <summary>
/// Told when lose condition update is set on an entity.
/// </summary>
public interface ILoseConditionUpdateListener {
    void OnLoseConditionUpdate(GameEntity entity);
}
