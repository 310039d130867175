using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Flag: aim. It carries no data.
    /// </summary>
    [Game]
    public sealed class AimComponent : IComponent
    {
    }
}
