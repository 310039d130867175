/// <summary>
/// Told when win condition cell is set on a game entity.
/// </summary>
public interface IWinConditionCellListener {
    void OnWinConditionCell(GameEntity entity);
}
