using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Max velocity: value.
    /// </summary>
    [Game]
    public sealed class MaxVelocityComponent : IComponent
    {
        public float value;
    }
}
