/// <summary>
/// Told when win condition cell is removed from a game entity.
/// </summary>
public interface IWinConditionCellRemovedListener {
    void OnWinConditionCellRemoved(GameEntity entity);
}
