/// <summary>
/// Told when board element is removed from a game entity.
/// </summary>
public interface IBoardElementRemovedListener {
    void OnBoardElementRemoved(GameEntity entity);
}
