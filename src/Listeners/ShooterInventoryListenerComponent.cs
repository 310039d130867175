using System.Collections.Generic;
using Entitas;

/// <summary>
/// Listeners told when shooter inventory is set on the entity.
/// </summary>
[Game]
public sealed class ShooterInventoryListenerComponent : IComponent {
    public List<IShooterInventoryListener> value;
}
