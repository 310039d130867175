using System.Collections.Generic;
using Entitas;

/// <summary>
/// Listeners told when stage element is set on a game entity.
/// </summary>
[Game]
public sealed class StageElementListenerComponent : IComponent {
    public List<IStageElementListener> value;
}
