using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Flag: party time. It carries no data.
    /// </summary>
    [Game]
    public sealed class PartyTimeComponent : IComponent
    {
    }
}
