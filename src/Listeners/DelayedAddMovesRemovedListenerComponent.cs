using System.Collections.Generic;
using Entitas;

/// <summary>
/// Listeners told when delayed add moves is removed from a game entity.
/// </summary>
[Game]
public sealed class DelayedAddMovesRemovedListenerComponent : IComponent {
    public List<IDelayedAddMovesRemovedListener> value;
}
