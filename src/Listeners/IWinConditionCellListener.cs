/// <summary>
/// Told when win condition cell is set on an entity.
/// </summary>
public interface IWinConditionCellListener {
    void OnWinConditionCell(GameEntity entity);
}
