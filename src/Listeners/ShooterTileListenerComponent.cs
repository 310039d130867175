using System.Collections.Generic;
using Entitas;

/// <summary>
/// Listeners told when shooter tile is set on a game entity.
/// </summary>
[Game]
public sealed class ShooterTileListenerComponent : IComponent {
    public List<IShooterTileListener> value;
}
