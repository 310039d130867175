using Entitas;

namespace Priravex.BSM
{
    /// <summary>
    /// Item upgrade finish: pendingUnlock.
    /// </summary>
    [MetaGame]
    public sealed class ItemUpgradeFinishComponent : IComponent
    {
        public MetaGameEntity pendingUnlock;
    }
}
