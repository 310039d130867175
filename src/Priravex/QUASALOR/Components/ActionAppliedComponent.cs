using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Flag: action applied. It carries no data.
    /// </summary>
    [Game]
    public sealed class ActionAppliedComponent : IComponent
    {
    }
}
