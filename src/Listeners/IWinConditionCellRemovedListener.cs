/// <summary>
/// Told when win condition cell is removed from an entity.
/// </summary>
public interface IWinConditionCellRemovedListener {
    void OnWinConditionCellRemoved(GameEntity entity);
}
