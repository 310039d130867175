using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// AI tile isolated matched: sourceId.
    /// </summary>
    [Game]
    public sealed class AITileIsolatedMatchedComponent : IComponent
    {
        public string sourceId;
    }
}
