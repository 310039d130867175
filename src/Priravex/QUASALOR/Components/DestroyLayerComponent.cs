using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Destroy layer: in the lookup with no accessors generated; no code reads fields on it.
    /// </summary>
    [Game]
    public sealed class DestroyLayerComponent : IComponent
    {
    }
}
