using System.Collections.Generic;
using Entitas;

/// <summary>
/// Listeners told when board element is removed from a game entity.
/// </summary>
[Game]
public sealed class BoardElementRemovedListenerComponent : IComponent {
    public List<IBoardElementRemovedListener> value;
}
