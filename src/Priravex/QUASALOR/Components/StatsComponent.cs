/*
 * Unique component in the GameState context, so at most one entity carries it; it keeps play
 * statistics, including destroyed-tile records and a layer count.
 */
using System.Collections.Generic;
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Stats: totalBubblesCauldron, totalBubblesExploded, totalBubblesSimple, usedMoves,
    /// totalBubblesFallen, startAimingTime, endAimigTime, shootType, tilesDestoyed, layersDestoyed.
    /// </summary>
    [GameState, Unique]
    public sealed class StatsComponent : IComponent
    {
        /// <summary>
        /// The bubble totals are floats, while usedMoves and layersDestoyed are ints, so code that
        /// adds to them must match each field's type.
        /// </summary>
        public float totalBubblesCauldron;
        public float totalBubblesExploded;
        public float totalBubblesSimple;
        public int usedMoves;
        public float totalBubblesFallen;
        /// <summary>
        /// Both aiming times are kept as strings rather than numbers.
        /// </summary>
        public string startAimingTime;
        public string endAimigTime;
        public string shootType;
        public List<TileDestroyedData> tilesDestoyed;
        public int layersDestoyed;
    }
}
