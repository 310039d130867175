/// <summary>
/// Told when show populating effect is set on an entity.
/// </summary>
public interface IShowPopulatingEffectListener {
    void OnShowPopulatingEffect(GameEntity entity);
}
