using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// AI tile nearby matched: sourceId.
    /// </summary>
    [Game]
    public sealed class AITileNearbyMatchedComponent : IComponent
    {
        public string sourceId;
    }
}
