using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Current level board: currentBoardId.
    /// </summary>
    [Game, Unique]
    public sealed class CurrentLevelBoardComponent : IComponent
    {
        public string currentBoardId;
    }
}
