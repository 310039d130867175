using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Phase start: phaseId.
    /// </summary>
    [GameState]
    public sealed class PhaseStartComponent : IComponent
    {
        public string phaseId;
    }
}
