/// <summary>
/// Told when party time is removed from an entity.
/// </summary>
public interface IPartyTimeRemovedListener {
    void OnPartyTimeRemoved(GameEntity entity);
}
