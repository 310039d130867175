using System;
using System.Collections.Generic;

using Priravex.Common.Data;

namespace Priravex.BSM
{
    /// <summary>
    /// A player's saved state, starting from the player's rows in the content database.
    /// </summary>
    [Serializable]
    public class PlayerData : DBData
    {
        public string userId;
        public string version;
        public string lastCompleteLevel;
        public PlayerSettingData settings;
        public List<PlayerLevelData> levels = new List<PlayerLevelData>();
    }
}
