using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Flag: consumed. It carries no data.
    /// </summary>
    [Game]
    public sealed class ConsumedComponent : IComponent
    {
    }
}
