/// <summary>
/// Told when empty is set on a game entity.
/// </summary>
public interface IEmptyListener {
    void OnEmpty(GameEntity entity);
}
