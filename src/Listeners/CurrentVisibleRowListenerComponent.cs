using System.Collections.Generic;
using Entitas;

/// <summary>
/// Listeners told when current visible row is set on a game entity.
/// </summary>
[Game]
public sealed class CurrentVisibleRowListenerComponent : IComponent {
    public List<ICurrentVisibleRowListener> value;
}
