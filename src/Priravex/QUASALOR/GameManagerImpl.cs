using Priravex.Common;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Keeps the gameplay game mode that is running, which sets itself here when it starts.
    /// </summary>
    public class GameManagerImpl : Manager
    {
        public GameplayGameMode CurrentGameplayGameMode { get; set; }
    }
}
