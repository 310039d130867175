using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// AI matcher cell: matcher.
    /// </summary>
    [Game]
    public sealed class AIMatcherCellComponent : IComponent
    {
        public GameEntity matcher;
    }
}
