using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Tile score: amount.
    /// </summary>
    [Game]
    public sealed class TileScoreComponent : IComponent
    {
        public float amount;
    }
}
