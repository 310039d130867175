using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Flag: shooter hide. It carries no data.
    /// </summary>
    [Game]
    public sealed class ShooterHideComponent : IComponent
    {
    }
}
