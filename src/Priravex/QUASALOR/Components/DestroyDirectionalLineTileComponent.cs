using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Flag: destroy directional line tile. It carries no data.
    /// </summary>
    [Game]
    public sealed class DestroyDirectionalLineTileComponent : IComponent
    {
    }
}
