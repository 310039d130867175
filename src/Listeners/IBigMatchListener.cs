/// <summary>
/// Told when big match is set on an entity.
/// </summary>
public interface IBigMatchListener {
    void OnBigMatch(GameEntity entity);
}
