using System.Collections.Generic;
using Entitas;

/// <summary>
/// Listeners told when landed is set on a game entity.
/// </summary>
[Game]
public sealed class LandedListenerComponent : IComponent {
    public List<ILandedListener> value;
}
