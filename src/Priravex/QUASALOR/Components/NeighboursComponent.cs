/*
 * Gives a game entity a list of other game entities as its neighbours.
 */
using System.Collections.Generic;
using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Neighbours: list.
    /// </summary>
    [Game]
    public sealed class NeighboursComponent : IComponent
    {
        public List<GameEntity> list;
    }
}
