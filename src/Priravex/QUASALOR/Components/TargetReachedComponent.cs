using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Flag: target reached. It carries no data.
    /// </summary>
    [Game]
    public sealed class TargetReachedComponent : IComponent
    {
    }
}
