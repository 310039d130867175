/*
 * Entitas component giving a game entity one float acceleration value.
 */
using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Acceleration: value.
    /// </summary>
    [Game]
    public sealed class AccelerationComponent : IComponent
    {
        public float value;
    }
}
