using Priravex.Common;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Score and stars of the level being played. Nothing in this game adds score yet (no
    /// IScoreService is implemented), so both stay zero.
    /// </summary>
    public class ScoreManagerImpl : Manager
    {
        public float CurrentScore { get; }
        public float CurrentStars { get; }
    }
}
