using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// AI tile matched: sourceId.
    /// </summary>
    [Game]
    public sealed class AITileMatchedComponent : IComponent
    {
        public string sourceId;
    }
}
