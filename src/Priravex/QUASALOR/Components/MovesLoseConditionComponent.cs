using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Flag: moves lose condition. It carries no data.
    /// </summary>
    [Game]
    public sealed class MovesLoseConditionComponent : IComponent
    {
    }
}
