using System.Collections.Generic;
using Entitas;

/// <summary>
/// Listeners told when lose condition update is set on the entity.
/// </summary>
[Game]
public sealed class LoseConditionUpdateListenerComponent : IComponent {
    public List<ILoseConditionUpdateListener> value;
}
