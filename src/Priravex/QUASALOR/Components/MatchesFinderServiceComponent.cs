using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Holds the IMatchesFinderService instance.
    /// </summary>
    [Game, Unique]
    public sealed class MatchesFinderServiceComponent : IComponent
    {
        public IMatchesFinderService instance;
    }
}
