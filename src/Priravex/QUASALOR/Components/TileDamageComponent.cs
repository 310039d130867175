using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Tile damage: tile, damage.
    /// </summary>
    [Game]
    public sealed class TileDamageComponent : IComponent
    {
        public GameEntity tile;
        public int damage;
    }
}
