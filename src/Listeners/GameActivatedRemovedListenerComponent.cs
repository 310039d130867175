using System.Collections.Generic;
using Entitas;

/// <summary>
/// Listeners told when activated is removed from a game entity.
/// </summary>
[Game]
public sealed class GameActivatedRemovedListenerComponent : IComponent {
    public List<IGameActivatedRemovedListener> value;
}
