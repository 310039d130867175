using System.Collections.Generic;
using Entitas;

/// <summary>
/// Listeners told when party time is removed from a game entity.
/// </summary>
[Game]
public sealed class PartyTimeRemovedListenerComponent : IComponent {
    public List<IPartyTimeRemovedListener> value;
}
