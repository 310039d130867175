using System.Collections.Generic;
using Entitas;

/// <summary>
/// Listeners told when match is set on the entity.
/// </summary>
[Game]
public sealed class MatchListenerComponent : IComponent {
    public List<IMatchListener> value;
}
