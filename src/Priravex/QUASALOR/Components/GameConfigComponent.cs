/*
 * Unique GameState-context component, so the context holds one shared GameConfigData reference.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Game config: data.
    /// </summary>
    [GameState, Unique]
    public sealed class GameConfigComponent : IComponent
    {
        public GameConfigData data;
    }
}
