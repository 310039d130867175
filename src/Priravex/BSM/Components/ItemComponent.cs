using Entitas;
using Gamelogic.Grids2;

namespace Priravex.BSM
{
    /// <summary>
    /// Item: id, tier, skinId, dimensions.
    /// </summary>
    [MetaGame]
    public sealed class ItemComponent : IComponent
    {
        public string id;
        public string tier;
        public string skinId;
        public GridPoint2 dimensions;
    }
}
