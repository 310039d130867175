/// <summary>
/// Told when win condition update is set on an entity.
/// </summary>
public interface IWinConditionUpdateListener {
    void OnWinConditionUpdate(GameEntity entity, GameEntity winConditionEntity, int amount);
}
