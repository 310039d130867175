using Entitas;

namespace Priravex.BSM
{
    /// <summary>
    /// Item upgrade start: item, tier, skinId.
    /// </summary>
    [MetaGame]
    public sealed class ItemUpgradeStartComponent : IComponent
    {
        public MetaGameEntity item;
        public string tier;
        public string skinId;
    }
}
