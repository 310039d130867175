using System.Collections.Generic;
using Entitas;

/// <summary>
/// Listeners told when nearby matched is removed from a game entity.
/// </summary>
[Game]
public sealed class NearbyMatchedRemovedListenerComponent : IComponent {
    public List<INearbyMatchedRemovedListener> value;
}
