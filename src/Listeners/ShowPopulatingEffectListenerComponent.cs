using System.Collections.Generic;
using Entitas;

/// <summary>
/// Listeners told when show populating effect is set on a game entity.
/// </summary>
[Game]
public sealed class ShowPopulatingEffectListenerComponent : IComponent {
    public List<IShowPopulatingEffectListener> value;
}
