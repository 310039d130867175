using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Flag: shooter initialize. It carries no data.
    /// </summary>
    [Game]
    public sealed class ShooterInitializeComponent : IComponent
    {
    }
}
