/// <summary>
/// Told when party time tile is set on an entity.
/// </summary>
public interface IPartyTimeTileListener {
    void OnPartyTimeTile(GameEntity entity);
}
