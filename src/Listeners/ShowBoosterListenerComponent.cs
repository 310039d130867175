using System.Collections.Generic;
using Entitas;

/// <summary>
/// Listeners told when show booster is set on a game entity.
/// </summary>
[Game]
public sealed class ShowBoosterListenerComponent : IComponent {
    public List<IShowBoosterListener> value;
}
