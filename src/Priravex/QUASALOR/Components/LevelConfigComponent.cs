using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Level config: in the lookup with no accessors generated; no code reads fields on it.
    /// </summary>
    [Game]
    public sealed class LevelConfigComponent : IComponent
    {
    }
}
