using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Tile create by shooter: tileId, shooterEntity.
    /// </summary>
    [Game]
    public sealed class TileCreateByShooterComponent : IComponent
    {
        public string tileId;
        public GameEntity shooterEntity;
    }
}
