using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Ai tile isolated matched: sourceId.
    /// </summary>
    [Game]
    public sealed class AITileIsolatedMatchedComponent : IComponent
    {
        public string sourceId;
    }
}
