/*
 * Unique GameState component holding a tick count as a long and a float delta time.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Tick: count, deltaTime.
    /// </summary>
    [GameState, Unique]
    public sealed class TickComponent : IComponent
    {
        public long count;
        public float deltaTime;
    }
}
