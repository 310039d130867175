/// <summary>
/// Told when current visible row is set on an entity.
/// </summary>
public interface ICurrentVisibleRowListener {
    void OnCurrentVisibleRow(GameEntity entity, int value);
}
