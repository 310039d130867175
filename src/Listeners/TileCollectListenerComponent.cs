using System.Collections.Generic;
using Entitas;

/// <summary>
/// Listeners told when tile collect is set on a game entity.
/// </summary>
[Game]
public sealed class TileCollectListenerComponent : IComponent {
    public List<ITileCollectListener> value;
}
