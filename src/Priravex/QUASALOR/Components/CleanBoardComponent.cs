using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Flag: clean board. It carries no data.
    /// </summary>
    [Game]
    public sealed class CleanBoardComponent : IComponent
    {
    }
}
