using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Flag: layer destroyed. It carries no data.
    /// </summary>
    [Game]
    public sealed class LayerDestroyedComponent : IComponent
    {
    }
}
