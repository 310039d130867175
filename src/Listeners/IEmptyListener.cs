/// <summary>
/// Told when empty is set on an entity.
/// </summary>
public interface IEmptyListener {
    void OnEmpty(GameEntity entity);
}
