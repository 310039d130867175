using System.Collections.Generic;
using Entitas;

/// <summary>
/// Listeners told when position is set on a game entity.
/// </summary>
[Game]
public sealed class PositionListenerComponent : IComponent {
    public List<IPositionListener> value;
}
