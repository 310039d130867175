using System.Collections.Generic;
using Entitas;

/// <summary>
/// Listeners told when empty is set on a game entity.
/// </summary>
[Game]
public sealed class EmptyListenerComponent : IComponent {
    public List<IEmptyListener> value;
}
