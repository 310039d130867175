using System.Collections.Generic;
using Entitas;

/// <summary>
/// Listeners told when rebound is removed from a game entity.
/// </summary>
[Game]
public sealed class ReboundRemovedListenerComponent : IComponent {
    public List<IReboundRemovedListener> value;
}
