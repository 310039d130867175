using System.Collections.Generic;
using Entitas;

/// <summary>
/// Listeners told when show populating effect is removed from a game entity.
/// </summary>
[Game]
public sealed class ShowPopulatingEffectRemovedListenerComponent : IComponent {
    public List<IShowPopulatingEffectRemovedListener> value;
}
