using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Color changer tile: in the lookup with no accessors generated; no code reads fields on it.
    /// </summary>
    [Game]
    public sealed class ColorChangerTileComponent : IComponent
    {
    }
}
