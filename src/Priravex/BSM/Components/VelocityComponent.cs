using Entitas;

namespace Priravex.BSM
{
    /// <summary>
    /// Velocity: value.
    /// </summary>
    [MetaGame]
    public sealed class VelocityComponent : IComponent
    {
        public float value;
    }
}
