using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Flag: tile collector zone show. It carries no data.
    /// </summary>
    [Game]
    public sealed class TileCollectorZoneShowComponent : IComponent
    {
    }
}
