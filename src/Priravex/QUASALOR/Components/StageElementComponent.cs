using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Flag: stage element. It carries no data.
    /// </summary>
    [Game]
    public sealed class StageElementComponent : IComponent
    {
    }
}
