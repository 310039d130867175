using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Flag: destroy line tile. It carries no data.
    /// </summary>
    [Game]
    public sealed class DestroyLineTileComponent : IComponent
    {
    }
}
