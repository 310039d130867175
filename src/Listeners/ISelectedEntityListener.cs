/// <summary>
/// Told when selected entity is set on a game entity.
/// </summary>
public interface ISelectedEntityListener {
    void OnSelectedEntity(GameEntity entity, GameEntity e);
}
