using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Flag: layer count down special actions. It carries no data.
    /// </summary>
    [Game]
    public sealed class LayerCountDownSpecialActionsComponent : IComponent
    {
    }
}
