using System.Collections.Generic;
using Entitas;

/// <summary>
/// Listeners told when rebound is set on the entity.
/// </summary>
[Game]
public sealed class ReboundListenerComponent : IComponent {
    public List<IReboundListener> value;
}
