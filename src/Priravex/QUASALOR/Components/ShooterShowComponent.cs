using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Flag: shooter show. It carries no data.
    /// </summary>
    [Game]
    public sealed class ShooterShowComponent : IComponent
    {
    }
}
