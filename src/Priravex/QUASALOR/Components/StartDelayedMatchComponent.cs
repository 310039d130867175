/*
 * Carries, as plain data, a source entity, a float delay and behaviour flags for a match to start
 * later; it holds no logic of its own.
 */
using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Start delayed match: source, destroySourceTile, removeDetachableFromAllTilesAffected,
    /// findSecondaryMatches, ignoreMatchesCount, delay, triggerNearbyMatches, damageBySourceConfig.
    /// </summary>
    [Game]
    public sealed class StartDelayedMatchComponent : IComponent
    {
        /// <summary>
        /// Nothing here checks this reference for null.
        /// </summary>
        public GameEntity source;
        public bool destroySourceTile;
        public bool removeDetachableFromAllTilesAffected;
        public bool findSecondaryMatches;
        public bool ignoreMatchesCount;
        public float delay;
        public bool triggerNearbyMatches;
        public TileDamageConfigData.DamageBySourceConfigData damageBySourceConfig;
    }
}
