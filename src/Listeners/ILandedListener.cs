/// <summary>
/// Told when landed is set on an entity.
/// </summary>
public interface ILandedListener {
    void OnLanded(GameEntity entity);
}
