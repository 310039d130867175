/*
 * Entitas component that gives a MetaGame entity one animation name as a string.
 */
using Entitas;

namespace Priravex.BSM
{
    /// <summary>
    /// Animation: animation.
    /// </summary>
    [MetaGame]
    public sealed class AnimationComponent : IComponent
    {
        public string animation;
    }
}
