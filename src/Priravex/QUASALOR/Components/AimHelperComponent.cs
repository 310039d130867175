using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Aim helper: radius, range.
    /// </summary>
    [Game, Unique]
    public sealed class AimHelperComponent : IComponent
    {
        public float radius;
        public int range;
    }
}
