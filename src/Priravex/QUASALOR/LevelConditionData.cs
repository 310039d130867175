using System;
using Newtonsoft.Json;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// A win or lose condition of a level: its id and the amount it asks for.
    /// </summary>
    [Serializable]
    public class LevelConditionData
    {
        [JsonProperty("id")]
        public string id;

        [JsonProperty("a")]
        public int amount;
    }
}
