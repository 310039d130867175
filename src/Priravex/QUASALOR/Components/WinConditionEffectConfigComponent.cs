using System.Collections.Generic;
using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Win condition effect config: winConditionId, stepEffectIds, completedEffectId,
    /// initializeEffectId, initializeCellEffectId.
    /// </summary>
    [Game]
    public sealed class WinConditionEffectConfigComponent : IComponent
    {
        public string winConditionId;
        public List<string> stepEffectIds;
        public string completedEffectId;
        public string initializeEffectId;
        public string initializeCellEffectId;
    }
}
