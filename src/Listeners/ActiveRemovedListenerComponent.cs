using System.Collections.Generic;
using Entitas;

/// <summary>
/// Listeners told when active is removed from a game entity.
/// </summary>
[Game]
public sealed class ActiveRemovedListenerComponent : IComponent {
    public List<IActiveRemovedListener> value;
}
