using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Flag: stage. It carries no data.
    /// </summary>
    [Game]
    public sealed class StageComponent : IComponent
    {
    }
}
