using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Flag: AI clean cells. It carries no data.
    /// </summary>
    [Game]
    public sealed class AICleanCellsComponent : IComponent
    {
    }
}
