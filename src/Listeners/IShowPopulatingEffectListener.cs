/// <summary>
/// Told when show populating effect is set on a game entity.
/// </summary>
public interface IShowPopulatingEffectListener {
    void OnShowPopulatingEffect(GameEntity entity);
}
