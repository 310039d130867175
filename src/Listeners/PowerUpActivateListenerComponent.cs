using System.Collections.Generic;
using Entitas;

/// <summary>
/// Listeners told when power up activate is set on a game entity.
/// </summary>
[Game]
public sealed class PowerUpActivateListenerComponent : IComponent {
    public List<IPowerUpActivateListener> value;
}
