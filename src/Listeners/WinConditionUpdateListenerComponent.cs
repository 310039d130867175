using System.Collections.Generic;
using Entitas;

/// <summary>
/// Listeners told when win condition update is set on a game entity.
/// </summary>
[Game]
public sealed class WinConditionUpdateListenerComponent : IComponent {
    public List<IWinConditionUpdateListener> value;
}
