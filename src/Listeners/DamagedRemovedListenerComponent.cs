using System.Collections.Generic;
using Entitas;

/// <summary>
/// Listeners told when damaged is removed from the entity.
/// </summary>
[Game]
public sealed class DamagedRemovedListenerComponent : IComponent {
    public List<IDamagedRemovedListener> value;
}
