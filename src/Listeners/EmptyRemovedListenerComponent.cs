using System.Collections.Generic;
using Entitas;

/// <summary>
/// Listeners told when empty is removed from a game entity.
/// </summary>
[Game]
public sealed class EmptyRemovedListenerComponent : IComponent {
    public List<IEmptyRemovedListener> value;
}
