using System.Collections.Generic;
using Entitas;

/// <summary>
/// Listeners told when match is set on a game entity.
/// </summary>
[Game]
public sealed class MatchListenerComponent : IComponent {
    public List<IMatchListener> value;
}
