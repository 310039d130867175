using Priravex.Common;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Score and stars of the level being played; a forced Init starts them again from zero.
    /// </summary>
    public class ScoreManagerImpl : Manager
    {
        public float CurrentScore { get; protected set; }
        public float CurrentStars { get; protected set; }

        protected override void LoadData()
        {
            CurrentScore = 0f;
            CurrentStars = 0f;
        }
    }
}
