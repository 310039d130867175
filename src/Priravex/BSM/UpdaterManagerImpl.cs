using UnityEngine;

using Priravex.Common;

namespace Priravex.BSM
{
    public class UpdaterManagerImpl : Manager
    {
        /// <summary>
        /// Brings the current player's data to the running version; no data change is needed
        /// between versions yet, so the version is recorded.
        /// </summary>
        public void UpdaterVersion()
        {
            PlayerData playerData = Singleton<PlayerManagerImpl>.instance.GetCurrentPlayerData();
            if (playerData != null)
            {
                playerData.version = Application.version;
            }
        }
    }
}
