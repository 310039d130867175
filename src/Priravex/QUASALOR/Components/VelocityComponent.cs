using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Velocity: value.
    /// </summary>
    [Game]
    public sealed class VelocityComponent : IComponent
    {
        public float value;
    }
}
