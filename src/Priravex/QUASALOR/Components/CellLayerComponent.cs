using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Flag: cell layer. It carries no data.
    /// </summary>
    [Game]
    public sealed class CellLayerComponent : IComponent
    {
    }
}
