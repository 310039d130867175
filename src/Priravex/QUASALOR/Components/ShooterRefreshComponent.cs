using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Flag: shooter refresh. It carries no data.
    /// </summary>
    [Game]
    public sealed class ShooterRefreshComponent : IComponent
    {
    }
}
