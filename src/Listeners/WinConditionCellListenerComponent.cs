using System.Collections.Generic;
using Entitas;

/// <summary>
/// Listeners told when win condition cell is set on a game entity.
/// </summary>
[Game]
public sealed class WinConditionCellListenerComponent : IComponent {
    public List<IWinConditionCellListener> value;
}
