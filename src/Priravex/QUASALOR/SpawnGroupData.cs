using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Cells of one group share one tile, picked at random among the available tiles that fit the
    /// group's types, colours and ids, and differ from the tiles of the groups it excludes.
    /// </summary>
    [Serializable]
    public class SpawnGroupData : ICloneable
    {
        [JsonProperty("id")]
        public string Id;

        [JsonProperty("tt")]
        public List<TileType> TileTypes;

        [JsonProperty("tc")]
        public List<TileColor> TileColors;

        [JsonProperty("ti")]
        public List<string> TileIds;

        [JsonProperty("eg")]
        public List<string> ExcludingGroups;

        public SpawnGroupData()
        {
            TileTypes = new List<TileType>();
            TileColors = new List<TileColor>();
            TileIds = new List<string>();
            ExcludingGroups = new List<string>();
        }

        public object Clone()
        {
            var clone = new SpawnGroupData();

            clone.Id = Id;
            clone.TileTypes.AddRange(TileTypes);
            clone.TileColors.AddRange(TileColors);
            clone.TileIds.AddRange(TileIds);
            clone.ExcludingGroups.AddRange(ExcludingGroups);

            return clone;
        }
    }
}
