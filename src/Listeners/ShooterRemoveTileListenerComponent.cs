using System.Collections.Generic;
using Entitas;

/// <summary>
/// Listeners told when shooter remove tile is set on a game entity.
/// </summary>
[Game]
public sealed class ShooterRemoveTileListenerComponent : IComponent {
    public List<IShooterRemoveTileListener> value;
}
