/*
 * Entitas component linking a meta game entity to a parent view controller.
 */
using Entitas;

namespace Priravex.BSM
{
    /// <summary>
    /// Parent: value.
    /// </summary>
    [MetaGame]
    public sealed class ParentComponent : IComponent
    {
        public Priravex.QUASALOR.IViewController value;
    }
}
