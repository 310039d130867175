using System.Collections.Generic;
using Entitas;

/// <summary>
/// Listeners told when shooter change tile is set on the entity.
/// </summary>
[Game]
public sealed class ShooterChangeTileListenerComponent : IComponent {
    public List<IShooterChangeTileListener> value;
}
