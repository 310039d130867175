using System.Collections.Generic;
using Entitas;

/// <summary>
/// Listeners told when tile destroy is set on the entity.
/// </summary>
[Game]
public sealed class TileDestroyListenerComponent : IComponent {
    public List<ITileDestroyListener> value;
}
