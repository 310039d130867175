using Entitas;
using Gamelogic.Grids2;

namespace Priravex.BSM
{
    /// <summary>
    /// Grid: grid, map, realRows, realColumns.
    /// </summary>
    [MetaGame]
    public sealed class GridComponent : IComponent
    {
        public Grid2<MetaGameCell> grid;
        public GridMap<GridPoint2> map;
        public int realRows;
        public int realColumns;
    }
}
