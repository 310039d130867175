using System.Collections.Generic;
using Entitas;

/// <summary>
/// Listeners told when game state destroyed is set on the entity.
/// </summary>
[GameState]
public sealed class GameStateDestroyedListenerComponent : IComponent {
    public List<IGameStateDestroyedListener> value;
}
