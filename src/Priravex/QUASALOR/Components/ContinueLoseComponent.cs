using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Flag: continue lose. It carries no data.
    /// </summary>
    [Game]
    public sealed class ContinueLoseComponent : IComponent
    {
    }
}
