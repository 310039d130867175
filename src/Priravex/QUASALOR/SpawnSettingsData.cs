/*
 * Holds a board's spawn rules as three JSON lists under short keys. The constructor starts them
 * empty, Clone copies each entry through its own Clone, and getAvailableTilesIds lists the usable
 * tile ids.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Spawn rules of a board: its configurations, its tile groups and the tiles it may spawn.
    /// </summary>
    [Serializable]
    public class SpawnSettingsData : ICloneable
    {
        [JsonProperty("cfg")]
        public List<SpawnConfigurationData> configurations;

        [JsonProperty("grp")]
        public List<SpawnGroupData> groups;

        [JsonProperty("at")]
        public List<SpawnTileData> availableTiles;

        /// <summary>
        /// When the JSON lacks a key, the matching list stays empty rather than null.
        /// </summary>
        public SpawnSettingsData()
        {
            configurations = new List<SpawnConfigurationData>();
            groups = new List<SpawnGroupData>();
            availableTiles = new List<SpawnTileData>();
        }

        public object Clone()
        {
            var clone = new SpawnSettingsData();

            // A list set to null, for example by a JSON null, is skipped, so the clone keeps an
            // empty list there instead.
            if (configurations != null)
                configurations.ForEach(c => clone.configurations.Add((SpawnConfigurationData)c.Clone()));
            if (groups != null)
                groups.ForEach(g => clone.groups.Add((SpawnGroupData)g.Clone()));
            if (availableTiles != null)
                availableTiles.ForEach(t => clone.availableTiles.Add((SpawnTileData)t.Clone()));

            return clone;
        }

        public List<string> getAvailableTilesIds()
        {
            var list = new List<string>();

            if (availableTiles != null)
            {
                foreach (var tile in availableTiles)
                {
                    // Null entries and entries with a null or empty id are left out, so entries
                    // "a", "" and "b" give the list "a", "b".
                    if (tile != null && !string.IsNullOrEmpty(tile.tileId))
                        list.Add(tile.tileId);
                }
            }

            return list;
        }
    }
}
