/// <summary>
/// Told when movable is set on an entity.
/// </summary>
public interface IMovableListener {
    void OnMovable(GameEntity entity);
}
