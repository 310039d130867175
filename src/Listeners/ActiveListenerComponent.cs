using System.Collections.Generic;
using Entitas;

/// <summary>
/// Listeners told when active is set on a game entity.
/// </summary>
[Game]
public sealed class ActiveListenerComponent : IComponent {
    public List<IActiveListener> value;
}
