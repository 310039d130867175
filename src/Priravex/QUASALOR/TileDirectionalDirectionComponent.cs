using Entitas;
using System.Collections.Generic;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Keeps the active direction separate from the full list of possible directions.
    /// </summary>
    [Game]
    public sealed class TileDirectionalDirectionComponent : IComponent
    {
        /// <summary>
        /// Current direction
        /// </summary>
        public DirectionData currentDirection;

        /// <summary>
        /// List of directions
        /// </summary>
        public List<DirectionData> directions;
    }
}
