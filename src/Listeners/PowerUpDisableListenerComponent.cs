using System.Collections.Generic;
using Entitas;

/// <summary>
/// Listeners told when power up disable is set on a game entity.
/// </summary>
[Game]
public sealed class PowerUpDisableListenerComponent : IComponent {
    public List<IPowerUpDisableListener> value;
}
