using System.Collections.Generic;
using Entitas;

/// <summary>
/// Listeners told when sync is removed from a game entity.
/// </summary>
[Game]
public sealed class SyncRemovedListenerComponent : IComponent {
    public List<ISyncRemovedListener> value;
}
