using System.Collections.Generic;
using Entitas;

/// <summary>
/// Listeners told when activated is set on a game state entity.
/// </summary>
[GameState]
public sealed class GameStateActivatedListenerComponent : IComponent {
    public List<IGameStateActivatedListener> value;
}
