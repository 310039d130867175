using System.Collections.Generic;
using Entitas;

/// <summary>
/// Listeners told when shooter shoot is set on a game entity.
/// </summary>
[Game]
public sealed class ShooterShootListenerComponent : IComponent {
    public List<IShooterShootListener> value;
}
