using System.Collections.Generic;
using Entitas;

/// <summary>
/// Listeners told when rebound is set on a game entity.
/// </summary>
[Game]
public sealed class ReboundListenerComponent : IComponent {
    public List<IReboundListener> value;
}
