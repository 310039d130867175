using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Asks the shooter to change its loaded tile for tile, one of its inventory.
    /// </summary>
    [Game]
    public sealed class ShooterChangeTileComponent : IComponent
    {
        public GameEntity tile;
    }
}
