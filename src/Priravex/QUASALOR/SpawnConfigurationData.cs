using System;
using Newtonsoft.Json;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// One spawn configuration of a board and the player handicap it is for; the board fill uses
    /// the first configuration.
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
