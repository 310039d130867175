using System.Collections.Generic;
using Entitas;

/// <summary>
/// Listeners told when destroyed is set on a game state entity.
/// </summary>
[GameState]
public sealed class GameStateDestroyedListenerComponent : IComponent {
    public List<IGameStateDestroyedListener> value;
}
