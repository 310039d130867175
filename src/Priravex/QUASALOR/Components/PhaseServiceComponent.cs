using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Holds the IPhaseService instance.
    /// </summary>
    [GameState, Unique]
    public sealed class PhaseServiceComponent : IComponent
    {
        public IPhaseService instance;
    }
}
