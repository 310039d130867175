using System.Collections.Generic;
using Entitas;

/// <summary>
/// Listeners told when destroyed is set on a game entity.
/// </summary>
[Game]
public sealed class GameDestroyedListenerComponent : IComponent {
    public List<IGameDestroyedListener> value;
}
