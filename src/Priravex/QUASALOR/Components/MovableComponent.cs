using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Flag: movable. It carries no data.
    /// </summary>
    [Game]
    public sealed class MovableComponent : IComponent
    {
    }
}
