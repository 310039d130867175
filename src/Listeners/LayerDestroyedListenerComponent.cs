using System.Collections.Generic;
using Entitas;

/// <summary>
/// Listeners told when layer destroyed is set on a game entity.
/// </summary>
[Game]
public sealed class LayerDestroyedListenerComponent : IComponent {
    public List<ILayerDestroyedListener> value;
}
