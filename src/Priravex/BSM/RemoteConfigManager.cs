using System;

using Newtonsoft.Json;
using Priravex.Common;
using RemoteConfig;

namespace Priravex.BSM
{
    public class RemoteConfigManager : Singleton<RemoteConfigManagerImpl>
    {
    }

    /// <summary>
    /// Fetches the remote config; with none published the game goes on with its local data.
    /// Either way OnConfigDataLoaded is raised with what was fetched (empty when nothing is).
    /// </summary>
    public class RemoteConfigManagerImpl : Manager
    {
        public static event Action<RemoteConfigData> OnConfigDataLoaded;

        protected RemoteConfigData configData;

        protected override void LoadData()
        {
            base.LoadData();
            RemoteConfigService.Fetch(handleOnFetched);
        }

        /// <summary>
        /// The remote special offer; null when the remote config holds none.
        /// </summary>
        public SpecialOfferData GetSpecialOffers()
        {
            return configData != null ? configData.specialOffer : null;
        }

        void handleOnFetched(string config)
        {
            configData = !string.IsNullOrEmpty(config)
                ? JsonConvert.DeserializeObject<RemoteConfigData>(config)
                : new RemoteConfigData();

            if (OnConfigDataLoaded != null)
            {
                OnConfigDataLoaded(configData);
            }
        }
    }
}
