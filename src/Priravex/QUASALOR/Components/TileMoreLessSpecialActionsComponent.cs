using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Flag: tile more less special actions. It carries no data.
    /// </summary>
    [Game]
    public sealed class TileMoreLessSpecialActionsComponent : IComponent
    {
    }
}
