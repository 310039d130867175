/// <summary>
/// Told when party time tile is set on a game entity.
/// </summary>
public interface IPartyTimeTileListener {
    void OnPartyTimeTile(GameEntity entity);
}
