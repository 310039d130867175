/// <summary>
/// Told when moves is set on an entity.
/// </summary>
public interface IMovesListener {
    void OnMoves(GameStateEntity entity, int count);
}
