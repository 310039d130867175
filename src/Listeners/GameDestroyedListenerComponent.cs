using System.Collections.Generic;
using Entitas;

/// <summary>
/// Listeners told when game destroyed is set on the entity.
/// </summary>
[Game]
public sealed class GameDestroyedListenerComponent : IComponent {
    public List<IGameDestroyedListener> value;
}
