using System.Collections.Generic;
using Entitas;

/// <summary>
/// Listeners told when shooter inventory is set on a game entity.
/// </summary>
[Game]
public sealed class ShooterInventoryListenerComponent : IComponent {
    public List<IShooterInventoryListener> value;
}
