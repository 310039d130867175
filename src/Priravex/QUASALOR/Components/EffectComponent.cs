using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Effect: in the lookup with no accessors generated; no code reads fields on it.
    /// </summary>
    [Game]
    public sealed class EffectComponent : IComponent
    {
    }
}
