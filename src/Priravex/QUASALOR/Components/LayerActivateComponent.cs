using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Layer activate: in the lookup with no accessors generated; no code reads fields on it.
    /// </summary>
    [Game]
    public sealed class LayerActivateComponent : IComponent
    {
    }
}
