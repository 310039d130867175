using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Flag: big match. It carries no data.
    /// </summary>
    [Game]
    public sealed class BigMatchComponent : IComponent
    {
    }
}
