/// <summary>
/// Told when show populating effect is removed from a game entity.
/// </summary>
public interface IShowPopulatingEffectRemovedListener {
    void OnShowPopulatingEffectRemoved(GameEntity entity);
}
