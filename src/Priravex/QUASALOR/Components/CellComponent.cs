using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Flag: cell. It carries no data.
    /// </summary>
    [Game]
    public sealed class CellComponent : IComponent
    {
    }
}
