using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Flag: party time tile. It carries no data.
    /// </summary>
    [Game]
    public sealed class PartyTimeTileComponent : IComponent
    {
    }
}
