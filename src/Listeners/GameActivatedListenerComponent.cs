using System.Collections.Generic;
using Entitas;

/// <summary>
/// Listeners told when activated is set on a game entity.
/// </summary>
[Game]
public sealed class GameActivatedListenerComponent : IComponent {
    public List<IGameActivatedListener> value;
}
