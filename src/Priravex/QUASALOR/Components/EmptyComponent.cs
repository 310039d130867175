using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Flag: empty. It carries no data.
    /// </summary>
    [Game]
    public sealed class EmptyComponent : IComponent
    {
    }
}
