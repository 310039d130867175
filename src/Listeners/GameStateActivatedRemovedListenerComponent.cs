using System.Collections.Generic;
using Entitas;

/// <summary>
/// Listeners told when activated is removed from a game state entity.
/// </summary>
[GameState]
public sealed class GameStateActivatedRemovedListenerComponent : IComponent {
    public List<IGameStateActivatedRemovedListener> value;
}
