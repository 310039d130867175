using System.Collections.Generic;
using Entitas;

/// <summary>
/// Listeners told when nearby matched is set on a game entity.
/// </summary>
[Game]
public sealed class NearbyMatchedListenerComponent : IComponent {
    public List<INearbyMatchedListener> value;
}
