using System.Collections.Generic;
using Entitas;

/// <summary>
/// Listeners told when shooter change tile is set on a game entity.
/// </summary>
[Game]
public sealed class ShooterChangeTileListenerComponent : IComponent {
    public List<IShooterChangeTileListener> value;
}
