// Stands in for Gamelogic.Grids2.Grid2<T> of the Gamelogic Grids library: a 2D grid of cells; the meta game's
// grid component names it.
namespace Gamelogic.Grids2
{
    public class Grid2<TCell>
    {
    }
}
