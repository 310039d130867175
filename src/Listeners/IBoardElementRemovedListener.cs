/// <summary>
/// Told when board element is removed from an entity.
/// </summary>
public interface IBoardElementRemovedListener {
    void OnBoardElementRemoved(GameEntity entity);
}
