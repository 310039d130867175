using System.Collections.Generic;
using Entitas;

/// <summary>
/// Listeners told when damaged is removed from a game entity.
/// </summary>
[Game]
public sealed class DamagedRemovedListenerComponent : IComponent {
    public List<IDamagedRemovedListener> value;
}
