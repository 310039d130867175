/// <summary>
/// Told when matched is set on an entity.
/// </summary>
public interface IMatchedListener {
    void OnMatched(GameEntity entity);
}
