/// <summary>
/// Told when landed is set on a game entity.
/// </summary>
public interface ILandedListener {
    void OnLanded(GameEntity entity);
}
