using Entitas;

namespace Priravex.BSM
{
    /// <summary>
    /// Item pending unlock: item, tier, skinId, playerId, timeToUnlock, timeStamp.
    /// </summary>
    [MetaGame]
    public sealed class ItemPendingUnlockComponent : IComponent
    {
        public MetaGameEntity item;
        public string tier;
        public string skinId;
        public string playerId;
        public float timeToUnlock;
        public long timeStamp;
    }
}
