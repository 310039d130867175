/*
 * Gives a game entity an ordered list of game entities held as its shooter inventory.
 */
using System.Collections.Generic;
using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Shooter inventory: inventory.
    /// </summary>
    [Game]
    public sealed class ShooterInventoryComponent : IComponent
    {
        public List<GameEntity> inventory;
    }
}
