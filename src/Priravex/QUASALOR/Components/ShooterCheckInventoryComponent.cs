using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Flag: shooter check inventory. It carries no data.
    /// </summary>
    [Game]
    public sealed class ShooterCheckInventoryComponent : IComponent
    {
    }
}
