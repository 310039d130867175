using System.Collections.Generic;
using Entitas;

/// <summary>
/// Listeners told when shooter tile is removed from a game entity.
/// </summary>
[Game]
public sealed class ShooterTileRemovedListenerComponent : IComponent {
    public List<IShooterTileRemovedListener> value;
}
