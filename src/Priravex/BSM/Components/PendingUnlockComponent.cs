using Entitas;

namespace Priravex.BSM
{
    /// <summary>
    /// Pending unlock: playerId, timeToUnlock, timeStamp.
    /// </summary>
    [MetaGame]
    public sealed class PendingUnlockComponent : IComponent
    {
        public string playerId;
        public float timeToUnlock;
        public long timeStamp;
    }
}
