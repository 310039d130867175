using System.Collections.Generic;
using Entitas;

/// <summary>
/// Listeners told when lose condition update is set on a game entity.
/// </summary>
[Game]
public sealed class LoseConditionUpdateListenerComponent : IComponent {
    public List<ILoseConditionUpdateListener> value;
}
