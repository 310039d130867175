using System;
using Newtonsoft.Json;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// One spawn configuration of a board, chosen by the player's handicap.
    /// </summary>
    [Serializable]
    public class SpawnConfigurationData : ICloneable
    {
        [JsonProperty("id")]
        public string Id;

        [JsonProperty("h")]
        public int Handicap;

        public object Clone()
        {
            return new SpawnConfigurationData()
            {
                Id = Id,
                Handicap = Handicap
            };
        }
    }
}
