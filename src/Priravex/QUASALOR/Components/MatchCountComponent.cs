/*
 * Holds one integer match count, marked Unique so a Game context has at most one.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Match count: matchCount.
    /// </summary>
    [Game, Unique]
    public sealed class MatchCountComponent : IComponent
    {
        public int matchCount;
    }
}
