using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Flag: visible. It carries no data.
    /// </summary>
    [Game]
    public sealed class VisibleComponent : IComponent
    {
    }
}
