using Priravex.Common;

namespace Priravex.BSM
{
    /// <summary>
    /// Manager of the game's texts; callers only initialise it.
    /// </summary>
    public class LocalizationManagerImpl : Manager
    {
    }
}
