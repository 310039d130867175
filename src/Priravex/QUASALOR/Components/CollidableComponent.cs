using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Flag: collidable. It carries no data.
    /// </summary>
    [Game]
    public sealed class CollidableComponent : IComponent
    {
    }
}
