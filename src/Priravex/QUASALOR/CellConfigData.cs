using System;
using Newtonsoft.Json;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// What a cell spawns under one spawn configuration: a fixed tile, or the tile picked for a
    /// spawn group. With neither, the cell stays empty.
    /// </summary>
    [Serializable]
    public class CellConfigData : ICloneable
    {
        [JsonProperty("cId")]
        public string configId;

        [JsonProperty("t")]
        public string tileId;

        [JsonProperty("g")]
        public string groupId;

        public object Clone()
        {
            return new CellConfigData()
            {
                configId = configId,
                tileId = tileId,
                groupId = groupId
            };
        }
    }
}
