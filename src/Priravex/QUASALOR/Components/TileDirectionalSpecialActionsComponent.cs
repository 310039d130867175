using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Flag: tile directional special actions. It carries no data.
    /// </summary>
    [Game]
    public sealed class TileDirectionalSpecialActionsComponent : IComponent
    {
    }
}
