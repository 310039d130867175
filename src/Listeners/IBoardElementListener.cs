/// <summary>
/// Told when board element is set on a game entity.
/// </summary>
public interface IBoardElementListener {
    void OnBoardElement(GameEntity entity);
}
