using System.Collections.Generic;
using Entitas;

/// <summary>
/// Listeners told when game activated is removed from the entity.
/// </summary>
[Game]
public sealed class GameActivatedRemovedListenerComponent : IComponent {
    public List<IGameActivatedRemovedListener> value;
}
