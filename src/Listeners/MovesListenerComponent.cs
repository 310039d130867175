using System.Collections.Generic;
using Entitas;

/// <summary>
/// Listeners told when moves is set on a game state entity.
/// </summary>
[GameState]
public sealed class MovesListenerComponent : IComponent {
    public List<IMovesListener> value;
}
