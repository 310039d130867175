using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Flag: win condition cell. It carries no data.
    /// </summary>
    [Game]
    public sealed class WinConditionCellComponent : IComponent
    {
    }
}
