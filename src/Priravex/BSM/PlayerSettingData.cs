/*
 * Serializable pair of a player's music and sound on/off flags.
 */
using System;

namespace Priravex.BSM
{
    [Serializable]
    public class PlayerSettingData
    {
        public bool musicEnabled;
        public bool soundEnabled;
    }
}
