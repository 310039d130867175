using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Flag: booster butterfly cell. It carries no data.
    /// </summary>
    [Game]
    public sealed class BoosterButterflyCellComponent : IComponent
    {
    }
}
