using Entitas;

namespace Priravex.BSM
{
    /// <summary>
    /// Flag: cell. It carries no data.
    /// </summary>
    [MetaGame]
    public sealed class CellComponent : IComponent
    {
    }
}
