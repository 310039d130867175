using Entitas;

namespace Priravex.BSM
{
    /// <summary>
    /// Holds the IAnimatorController instance.
    /// </summary>
    [MetaGame]
    public sealed class AnimatorComponent : IComponent
    {
        public Priravex.QUASALOR.IAnimatorController instance;
    }
}
