using System.Collections.Generic;
using Entitas;

/// <summary>
/// Listeners told when win condition cell is removed from a game entity.
/// </summary>
[Game]
public sealed class WinConditionCellRemovedListenerComponent : IComponent {
    public List<IWinConditionCellRemovedListener> value;
}
