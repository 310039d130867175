/// <summary>
/// Told when board element is set on an entity.
/// </summary>
public interface IBoardElementListener {
    void OnBoardElement(GameEntity entity);
}
