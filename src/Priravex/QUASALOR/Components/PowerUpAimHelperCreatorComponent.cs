using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Flag: power up aim helper creator. It carries no data.
    /// </summary>
    [Game]
    public sealed class PowerUpAimHelperCreatorComponent : IComponent
    {
    }
}
