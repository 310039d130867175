using System.Collections.Generic;
using Entitas;

/// <summary>
/// Listeners told when board element is set on a game entity.
/// </summary>
[Game]
public sealed class BoardElementListenerComponent : IComponent {
    public List<IBoardElementListener> value;
}
