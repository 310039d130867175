using System.Collections.Generic;
using Entitas;

/// <summary>
/// Listeners told when tile destroy is set on a game entity.
/// </summary>
[Game]
public sealed class TileDestroyListenerComponent : IComponent {
    public List<ITileDestroyListener> value;
}
