/*
 * Chooses the special offer for the running app version and fetches the player's tier. When
 * controllers load, the bundled offer whose minClientVersion matches Application.version is
 * compared with the remote-config offer, and the remote one is kept when no local match exists or
 * its version is higher. The tier comes from an analytics decision point: success maps the numeric
 * cmp_Tier to a tier name, failure falls back to DEFAULT_TIER. Before either callback runs,
 * GetTier may return null.
 */
using Priravex.Common;
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Networking;

namespace Priravex.BSM {
    public class SpecialOfferManager : Singleton<SpecialOfferManagerImpl> {
    }

    public class SpecialOfferManagerImpl : Manager {
        public const string DEFAULT_TIER = "Tier01";

        // Local version of the special offer
        private SpecialOfferData specialOffers;

        private string playerTier;

        protected override void LoadControllers() {
            base.LoadControllers();

            syncSpecialOffers();
            LoadPlayerTier();
        }

        /**
         * Get the local special offer for the given client version
         */
        public SpecialOfferData GetSpecialOffers(string clientVersion) {
            SpecialOfferData rs = null;

            List<SpecialOfferData> lst = DataManager.instance.GetSpecialOffers();
            if (lst != null && lst.Count > 0) {
                foreach (SpecialOfferData item in lst) {
                    // Plain string equality with the first match kept, so "1.2" does not match
                    // "1.2.0".
                    if (item.minClientVersion.Equals(clientVersion)) {
                        rs = item;
                        break;
                    }
                }
            }

            return rs;
        }

        /**
         * Update special offer
         */
        protected void syncSpecialOffers() {
            var localOffer = GetSpecialOffers(Application.version);
            var remoteOffer = RemoteConfigManager.instance.GetSpecialOffers();

            // With no local match the remote offer, if any, is used.
            specialOffers = localOffer ?? remoteOffer;
            // use the remote offer if its client version is greater than the local one
            if (remoteOffer != null && localOffer != null) {
                // Version parsing throws on malformed strings. Comparison is numeric per
                // component: local "1.4.0" against remote "1.10.0" gives 4 < 10, so the remote
                // offer wins.
                var localClientVersion = new Version(localOffer.minClientVersion);
                var remoteClientVersion = new Version(remoteOffer.minClientVersion);

                // compare 
                if (localClientVersion.CompareTo(remoteClientVersion) < 0)
                    specialOffers = remoteOffer;
            }


        }

        /**
         * Load tier of the player
         */
        public void LoadPlayerTier() {
            AnalyticsManager.instance.EngageDecisionPoint("userTier", null, OnRequestSuccess, OnRequestFailed);
        }

        public SpecialOfferData GetCurrentSpecialOffer() {
            return specialOffers;
        }

        public string GetTier() {
            return playerTier;
        }

        public bool OnRequestSuccess(Dictionary<string, object> res) {
            string tier = DEFAULT_TIER;
            if (res != null && res.ContainsKey("cmp_Tier") == true) {
                // Unboxing needs a boxed long here; a boxed int throws InvalidCastException.
                long deciTier = (long)res["cmp_Tier"];
                // Values outside 1 to 3, such as 5, keep DEFAULT_TIER.
                if (deciTier == 1) {
                    tier = DEFAULT_TIER;
                }

                if (deciTier == 2) {
                    tier = "Tier02";
                }

                if (deciTier == 3) {
                    tier = "Tier03";
                }
            }

            playerTier = tier;
            return true;
        }

        void OnRequestFailed() {
            playerTier = DEFAULT_TIER;
        }
    }
}
