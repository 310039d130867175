/// <summary>
/// Told when current visible row is set on a game entity.
/// </summary>
public interface ICurrentVisibleRowListener {
    void OnCurrentVisibleRow(GameEntity entity, int value);
}
