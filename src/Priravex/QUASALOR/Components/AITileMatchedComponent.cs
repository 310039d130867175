using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Ai tile matched: sourceId.
    /// </summary>
    [Game]
    public sealed class AITileMatchedComponent : IComponent
    {
        public string sourceId;
    }
}
