using System.Collections.Generic;
using Entitas;

/// <summary>
/// Listeners told when party time tile is set on a game entity.
/// </summary>
[Game]
public sealed class PartyTimeTileListenerComponent : IComponent {
    public List<IPartyTimeTileListener> value;
}
