using Priravex.Common;

namespace Priravex.BSM
{
    /// <summary>
    /// Manager of the meta missions; callers only initialise it.
    /// </summary>
    public class MetaMissionManagerImpl : Manager
    {
    }
}
