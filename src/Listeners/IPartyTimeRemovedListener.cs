/// <summary>
/// Told when party time is removed from a game entity.
/// </summary>
public interface IPartyTimeRemovedListener {
    void OnPartyTimeRemoved(GameEntity entity);
}
