using System.Collections.Generic;
using Entitas;

/// <summary>
/// Listeners told when game state activated is set on the entity.
/// </summary>
[GameState]
public sealed class GameStateActivatedListenerComponent : IComponent {
    public List<IGameStateActivatedListener> value;
}
