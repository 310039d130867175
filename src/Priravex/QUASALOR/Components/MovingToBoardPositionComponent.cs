using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Flag: moving to board position. It carries no data.
    /// </summary>
    [Game]
    public sealed class MovingToBoardPositionComponent : IComponent
    {
    }
}
