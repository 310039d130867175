using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Flag: hud initialize. It carries no data.
    /// </summary>
    [Game]
    public sealed class HudInitializeComponent : IComponent
    {
    }
}
