using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Holds the IScoreService instance.
    /// </summary>
    [Game, Unique]
    public sealed class ScoreServiceComponent : IComponent
    {
        public IScoreService instance;
    }
}
