/// <summary>
/// Told when win condition update is set on a game entity.
/// </summary>
public interface IWinConditionUpdateListener {
    void OnWinConditionUpdate(GameEntity entity, GameEntity winConditionEntity, int amount);
}
