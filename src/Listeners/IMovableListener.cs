/// <summary>
/// Told when movable is set on a game entity.
/// </summary>
public interface IMovableListener {
    void OnMovable(GameEntity entity);
}
