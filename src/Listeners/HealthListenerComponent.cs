using System.Collections.Generic;
using Entitas;

/// <summary>
/// Listeners told when health is set on a game entity.
/// </summary>
[Game]
public sealed class HealthListenerComponent : IComponent {
    public List<IHealthListener> value;
}
