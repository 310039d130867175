using System.Collections.Generic;
using Entitas;

/// <summary>
/// Listeners told when game state activated is removed from the entity.
/// </summary>
[GameState]
public sealed class GameStateActivatedRemovedListenerComponent : IComponent {
    public List<IGameStateActivatedRemovedListener> value;
}
