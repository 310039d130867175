using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Flag: isolated matched. It carries no data.
    /// </summary>
    [Game]
    public sealed class IsolatedMatchedComponent : IComponent
    {
    }
}
