using System.Collections.Generic;
using Entitas;

/// <summary>
/// Listeners told when matched is set on a game entity.
/// </summary>
[Game]
public sealed class MatchedListenerComponent : IComponent {
    public List<IMatchedListener> value;
}
