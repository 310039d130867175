// Stands in for Gamelogic.Grids2.GridMap<T> of the Gamelogic Grids library: the map between grid points and
// world space; the meta game's grid component names it.
namespace Gamelogic.Grids2
{
    public class GridMap<TPoint>
    {
    }
}
