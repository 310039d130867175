using System.Collections.Generic;
using Entitas;

/// <summary>
/// Listeners told when health is set on the entity.
/// </summary>
[Game]
public sealed class HealthListenerComponent : IComponent {
    public List<IHealthListener> value;
}
