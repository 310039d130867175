using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Goals of a level: the win conditions to complete and the lose conditions, each an id with
    /// its amount (for the moves condition, the number of moves).
    /// </summary>
    [Serializable]
    public class LevelConfig
    {
        [JsonProperty("wc")]
        public List<LevelConditionData> winConditions;

        [JsonProperty("lc")]
        public List<LevelConditionData> loseConditions;

        public LevelConfig()
        {
            winConditions = new List<LevelConditionData>();
            loseConditions = new List<LevelConditionData>();
        }
    }
}
