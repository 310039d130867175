using System.Collections.Generic;
using Entitas;

/// <summary>
/// Listeners told when movable is set on a game entity.
/// </summary>
[Game]
public sealed class MovableListenerComponent : IComponent {
    public List<IMovableListener> value;
}
