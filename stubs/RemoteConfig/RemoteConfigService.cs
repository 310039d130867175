// Stand-in for the remote config service: answers a fetch with the published config, and none is published.
using System;

namespace RemoteConfig
{
    public static class RemoteConfigService
    {
        /// <summary>
        /// The published config (JSON); null while nothing is published.
        /// </summary>
        public static string Config;

        public static void Fetch(Action<string> onFetched)
        {
            onFetched(Config);
        }
    }
}
