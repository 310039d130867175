/*
 * Entitas component that lets a MetaGame entity hold a reference to another MetaGame entity.
 */
using Entitas;

namespace Priravex.BSM
{
    /// <summary>
    /// Attached: entity.
    /// </summary>
    [MetaGame]
    public sealed class AttachedComponent : IComponent
    {
        public MetaGameEntity entity;
    }
}
