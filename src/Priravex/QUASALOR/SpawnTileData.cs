using System;
using Newtonsoft.Json;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// A tile the board may spawn.
    /// </summary>
    [Serializable]
    public class SpawnTileData : ICloneable
    {
        [JsonProperty("t")]
        public string tileId;

        public object Clone()
        {
            return new SpawnTileData() { tileId = tileId };
        }
    }
}
