/*
 * Unique GameState-context component storing one shared boolean that input code can read.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Input state: enabled.
    /// </summary>
    [GameState, Unique]
    public sealed class InputStateComponent : IComponent
    {
        public bool enabled;
    }
}
