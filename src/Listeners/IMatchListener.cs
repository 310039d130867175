/// <summary>
/// Told when match is set on an entity.
/// </summary>
public interface IMatchListener {
    void OnMatch(GameEntity entity);
}
