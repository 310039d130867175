using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Flag: special actions. It carries no data.
    /// </summary>
    [Game]
    public sealed class SpecialActionsComponent : IComponent
    {
    }
}
