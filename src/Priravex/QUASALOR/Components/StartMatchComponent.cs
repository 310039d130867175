/*
 * Entitas component for Game entities carrying one match start: a source entity, five boolean
 * options and a damage-by-source config from TileDamageConfigData.
 */
using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Start match: source, destroySourceTile, removeDetachableFromAllTilesAffected,
    /// findSecondaryMatches, ignoreMatchesCount, triggerNearbyMatches, damageBySourceConfig.
    /// </summary>
    [Game]
    public sealed class StartMatchComponent : IComponent
    {
        /// <summary>
        /// Holds a reference to another GameEntity, so it links this entity to the source rather
        /// than copying its data.
        /// </summary>
        public GameEntity source;
        public bool destroySourceTile;
        public bool removeDetachableFromAllTilesAffected;
        public bool findSecondaryMatches;
        public bool ignoreMatchesCount;
        public bool triggerNearbyMatches;
        public TileDamageConfigData.DamageBySourceConfigData damageBySourceConfig;
    }
}
