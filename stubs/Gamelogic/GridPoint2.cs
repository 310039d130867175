// Stands in for Gamelogic.Grids2.GridPoint2 of the Gamelogic Grids library: a point of a 2D grid; the meta
// game's item and place components name it.
namespace Gamelogic.Grids2
{
    public struct GridPoint2
    {
    }
}
