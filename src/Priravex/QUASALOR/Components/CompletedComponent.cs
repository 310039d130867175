using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Flag: completed. It carries no data.
    /// </summary>
    [Game]
    public sealed class CompletedComponent : IComponent
    {
    }
}
