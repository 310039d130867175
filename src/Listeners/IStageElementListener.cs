/// <summary>
/// Told when stage element is set on an entity.
/// </summary>
public interface IStageElementListener {
    void OnStageElement(GameEntity entity);
}
