using System.Collections.Generic;
using Entitas;

/// <summary>
/// Listeners told when game activated is set on the entity.
/// </summary>
[Game]
public sealed class GameActivatedListenerComponent : IComponent {
    public List<IGameActivatedListener> value;
}
