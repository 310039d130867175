/*
 * Entitas component linking one game entity to another referenced entity.
 */
using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Attached: entity.
    /// </summary>
    [Game]
    public sealed class AttachedComponent : IComponent
    {
        public GameEntity entity;
    }
}
