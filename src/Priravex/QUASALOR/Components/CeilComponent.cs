using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Flag: ceil. It carries no data.
    /// </summary>
    [Game]
    public sealed class CeilComponent : IComponent
    {
    }
}
