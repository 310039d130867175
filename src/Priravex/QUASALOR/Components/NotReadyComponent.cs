using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Flag: not ready. It carries no data.
    /// </summary>
    [Game]
    public sealed class NotReadyComponent : IComponent
    {
    }
}
