using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Flag: damaged. It carries no data.
    /// </summary>
    [Game]
    public sealed class DamagedComponent : IComponent
    {
    }
}
