using System.Collections.Generic;
using Entitas;

/// <summary>
/// Listeners told when damaged is set on a game entity.
/// </summary>
[Game]
public sealed class DamagedListenerComponent : IComponent {
    public List<IDamagedListener> value;
}
