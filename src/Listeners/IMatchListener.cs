/// <summary>
/// Told when match is set on a game entity.
/// </summary>
public interface IMatchListener {
    void OnMatch(GameEntity entity);
}
