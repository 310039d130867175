using System;

using Priravex.Common.Data;

namespace Priravex.BSM
{
    /// <summary>
    /// A player's record of one level.
    /// </summary>
    [Serializable]
    public class PlayerLevelData : DBData
    {
        public string levelId;
        public bool isCompleted;
        public int timesPlayed;
    }
}
