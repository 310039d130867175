using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Flag: power up aim helper. It carries no data.
    /// </summary>
    [Game]
    public sealed class PowerUpAimHelperComponent : IComponent
    {
    }
}
