using Entitas;

namespace Priravex.BSM
{
    /// <summary>
    /// Flag: movable. It carries no data.
    /// </summary>
    [MetaGame]
    public sealed class MovableComponent : IComponent
    {
    }
}
