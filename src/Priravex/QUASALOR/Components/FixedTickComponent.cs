/*
 * Single game-state component holding the fixed time step length as a float.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Fixed tick: fixedDeltaTime.
    /// </summary>
    [GameState, Unique]
    public sealed class FixedTickComponent : IComponent
    {
        public float fixedDeltaTime;
    }
}
