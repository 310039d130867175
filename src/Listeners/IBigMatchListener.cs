/// <summary>
/// Told when big match is set on a game entity.
/// </summary>
public interface IBigMatchListener {
    void OnBigMatch(GameEntity entity);
}
