using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Flag: clean board win condition. It carries no data.
    /// </summary>
    [Game]
    public sealed class CleanBoardWinConditionComponent : IComponent
    {
    }
}
