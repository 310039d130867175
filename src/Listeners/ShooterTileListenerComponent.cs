using System.Collections.Generic;
using Entitas;

/// <summary>
/// Listeners told when shooter tile is set on the entity.
/// </summary>
[Game]
public sealed class ShooterTileListenerComponent : IComponent {
    public List<IShooterTileListener> value;
}
