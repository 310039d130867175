using Entitas;
using System.Collections.Generic;
using UnityEngine;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Both lists are references, so editing them in place fires no Entitas replace event.
    /// </summary>
    [Game]
    public sealed class ShapeComponent : IComponent
    {
        /// <summary>
        /// Offsets based on the first available cell.
        /// </summary>
        public List<Vector2> offsets;

        /// <summary>
        /// List of all cells that make up the shape. 
        /// </summary>
        public List<GameEntity> cells;
    }
}
