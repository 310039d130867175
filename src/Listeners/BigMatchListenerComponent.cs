using System.Collections.Generic;
using Entitas;

/// <summary>
/// Listeners told when big match is set on a game entity.
/// </summary>
[Game]
public sealed class BigMatchListenerComponent : IComponent {
    public List<IBigMatchListener> value;
}
