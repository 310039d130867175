using System.Collections.Generic;
using Entitas;

/// <summary>
/// Listeners told when landed is removed from a game entity.
/// </summary>
[Game]
public sealed class LandedRemovedListenerComponent : IComponent {
    public List<ILandedRemovedListener> value;
}
