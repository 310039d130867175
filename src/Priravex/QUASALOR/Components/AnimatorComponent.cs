using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Holds the IAnimatorController instance.
    /// </summary>
    [Game]
    public sealed class AnimatorComponent : IComponent
    {
        public IAnimatorController instance;
    }
}
