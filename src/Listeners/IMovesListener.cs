/// <summary>
/// Told when moves is set on a game state entity.
/// </summary>
public interface IMovesListener {
    void OnMoves(GameStateEntity entity, int count);
}
