using Entitas;

namespace Priravex.BSM
{
    /// <summary>
    /// Item pending unlock check: item, itemId.
    /// </summary>
    [MetaGame]
    public sealed class ItemPendingUnlockCheckComponent : IComponent
    {
        public MetaGameEntity item;
        public string itemId;
    }
}
