/// <summary>
/// Told when matched is set on a game entity.
/// </summary>
public interface IMatchedListener {
    void OnMatched(GameEntity entity);
}
