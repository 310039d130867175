/// <summary>
/// Told when stage element is set on a game entity.
/// </summary>
public interface IStageElementListener {
    void OnStageElement(GameEntity entity);
}
