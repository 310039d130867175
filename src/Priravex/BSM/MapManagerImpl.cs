using Priravex.Common;

namespace Priravex.BSM
{
    /// <summary>
    /// Manager of the level map scene; callers only initialise it.
    /// </summary>
    public class MapManagerImpl : Manager
    {
    }
}
