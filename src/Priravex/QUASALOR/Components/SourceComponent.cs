using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Flag: source. It carries no data.
    /// </summary>
    [Game]
    public sealed class SourceComponent : IComponent
    {
    }
}
