using Entitas;

namespace Priravex.BSM
{
    /// <summary>
    /// Item upgrade: item, tier, skinId.
    /// </summary>
    [MetaGame]
    public sealed class ItemUpgradeComponent : IComponent
    {
        public MetaGameEntity item;
        public string tier;
        public string skinId;
    }
}
