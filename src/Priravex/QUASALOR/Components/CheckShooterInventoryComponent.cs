using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Flag: check shooter inventory. It carries no data.
    /// </summary>
    [Game]
    public sealed class CheckShooterInventoryComponent : IComponent
    {
    }
}
