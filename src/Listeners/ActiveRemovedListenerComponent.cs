using System.Collections.Generic;
using Entitas;

/// <summary>
/// Listeners told when active is removed from the entity.
/// </summary>
[Game]
public sealed class ActiveRemovedListenerComponent : IComponent {
    public List<IActiveRemovedListener> value;
}
