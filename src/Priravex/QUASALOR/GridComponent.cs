/*
 * Game component storing a grid's real row and column counts.
 */
using Entitas;

namespace Priravex.QUASALOR
{
    [Game]
    public sealed class GridComponent : IComponent
    {
        public int realRows;
        public int realColumns;
    }
}
