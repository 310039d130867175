/*
 * Entitas component tagging a game entity with one animation name string.
 */
using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Animation: animation.
    /// </summary>
    [Game]
    public sealed class AnimationComponent : IComponent
    {
        public string animation;
    }
}
