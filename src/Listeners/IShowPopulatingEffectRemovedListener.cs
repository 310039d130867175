/// <summary>
/// Told when show populating effect is removed from an entity.
/// </summary>
public interface IShowPopulatingEffectRemovedListener {
    void OnShowPopulatingEffectRemoved(GameEntity entity);
}
