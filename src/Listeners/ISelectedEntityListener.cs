/// <summary>
/// Told when selected entity is set on an entity.
/// </summary>
public interface ISelectedEntityListener {
    void OnSelectedEntity(GameEntity entity, GameEntity e);
}
