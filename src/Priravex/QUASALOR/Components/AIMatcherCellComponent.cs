using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Ai matcher cell: matcher.
    /// </summary>
    [Game]
    public sealed class AIMatcherCellComponent : IComponent
    {
        public GameEntity matcher;
    }
}
