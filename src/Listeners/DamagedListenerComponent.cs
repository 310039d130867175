using System.Collections.Generic;
using Entitas;

/// <summary>
/// Listeners told when damaged is set on the entity.
/// </summary>
[Game]
public sealed class DamagedListenerComponent : IComponent {
    public List<IDamagedListener> value;
}
