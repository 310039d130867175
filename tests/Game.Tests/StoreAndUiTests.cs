/*
 * Checks how the data manager turns table rows into typed product and reward data. It also covers
 * how the special-offer manager chooses an offer from the app version, campaign data and remote
 * config, and how the popup manager queues popups and handles Escape. Test subclasses of the
 * popup, provider and factory base types exercise the shared object-creation path. Each test
 * starts from a reset player loop with the data manager freshly initialised.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Analytics;
using RemoteConfig;
using Priravex;
using Priravex.BSM;
using Priravex.Common;
using Priravex.Common.Data;
using Priravex.Common.UI;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// A popup base class made concrete with an empty setData, so popups can be queued without any
    /// content.
    /// </summary>
    public class TestPopUp : UIPopUpController
    {
        protected override void setData(object data)
        {
        }
    }

    public class TestItem : DBGameObject<DBDataResource>
    {
    }

    public class TestProvider : Provider
    {
    }

    /// <summary>
    /// A factory whose prefab loader counts its calls, so a test can see whether prefabs are
    /// reused.
    /// </summary>
    public class TestFactory : Factory<TestItem, DBDataResource>
    {
        public int prefabLoads;

        /// <summary>
        /// Every id maps to the same resource path, so any id yields a TestItem.
        /// </summary>
        protected override DBDataResource GetGameObjectData(string objectDataId)
        {
            return new DBDataResource { id = objectDataId, resourcePath = "Tests/TestItem" };
        }

        protected override TestItem GetPrefab(DBDataResource objectData)
        {
            prefabLoads++;
            return Resources.Load<TestItem>(objectData.resourcePath);
        }

        protected override TestItem InstantiateGameObject(TestItem prefab, DBDataResource objectData)
        {
            return Instantiate(prefab);
        }

        protected override void SetupGameObject(TestItem go, DBDataResource data)
        {
            go.Id = data.id;
        }
    }

    [Collection("Engine")]
    public class StoreAndUiTests : IDisposable
    {
        /// <summary>
        /// The data manager is initialised before each test so that product, reward and offer
        /// tables are loaded.
        /// </summary>
        public StoreAndUiTests()
        {
            PlayerLoop.Reset();
            Singleton<DataManagerImpl>.instance.Init(true);
        }

        public void Dispose()
        {
            // These are the campaign and version values that the special-offer tests change.
            AnalyticsService.Campaigns.Clear();
            Application.version = "1.0.0";
            PlayerLoop.Reset();
        }

        [Fact]
        public void ProductRowsBecomeTypedProductData()
        {
            // ToDictionary throws on a duplicate id, so the test also requires product ids to be
            // unique.
            var products = DataManager.instance.ProductDataController.GetValues().ToDictionary(product => product.id);

            var inApp = Assert.IsType<ProductPackData>(products["pp_iap_coins1"]);
            // One product id is expected for the Android, iOS and Amazon stores alike.
            Assert.Equal(new[] { "com.quasalor.coins1", "com.quasalor.coins1", "com.quasalor.coins1" },
                new[] { inApp.inappData.androidId, inApp.inappData.iOSId, inApp.inappData.amazonId });
            Assert.Equal(0.99f, inApp.inappData.realPrice);
            Assert.Equal("Atlases/base", inApp.thumbnail.atlas.path);

            var pack = products["pp_iap_specialPack"];
            Assert.Equal(new[] { "p_hardCoin:500", "p_boosterBomb:2" }, pack.productContent.Select(c => c.productId + ":" + c.amount));
            Assert.Equal(12f, products["pp_5lives"].priceData.hardCoinsPrice);
            Assert.Equal("Booster5Explosives", Assert.IsType<ProductBoosterData>(products["p_boosterBomb"]).boosterId);
            // In both the Pack and the Reward table: the Reward match comes last and wins.
            Assert.Equal(RewardRarity.Silver, Assert.IsType<ProductRewardData>(products["pr_chestLevel01"]).rarity);
        }

        [Fact]
        public void RewardRowsBecomeRewardDataWithTheirProductFields()
        {
            // Single also asserts that the reward table holds exactly one row.
            var reward = DataManager.instance.RewardDataController.GetValues().Single();

            Assert.Equal("pr_chestLevel01", reward.id);
            Assert.Equal(RewardRarity.Silver, reward.rarity);
            Assert.Equal("Chest", reward.gameName);
            Assert.Equal("ui_home_chest_01_close", reward.thumbnail.id);
            Assert.Equal("p_softCoin:50", reward.productContent.Select(c => c.productId + ":" + c.amount).Single());
        }

        [Theory]
        [InlineData("1.0.0", null, "so_001", "Tier01")]
        [InlineData("1.0.0", 3L, "so_001", "Tier03")]
        [InlineData("9.9.9", null, null, "Tier01")]
        public void TheSpecialOfferIsTheOneForTheAppVersionAndTheTierComesFromTheDecisionPoint(string version, object cmpTier, string offerId, string tier)
        {
            Application.version = version;
            if (cmpTier != null)
            {
                // The tier is stored as a long (3L), the type the campaign value takes here.
                AnalyticsService.Campaigns["userTier"] = new Dictionary<string, object> { { "cmp_Tier", cmpTier } };
            }

            SpecialOfferManager.instance.Init(true);

            var offer = SpecialOfferManager.instance.GetCurrentSpecialOffer();
            Assert.Equal(offerId, offer != null ? offer.id : null);
            Assert.Equal(tier, SpecialOfferManager.instance.GetTier());
        }

        [Theory]
        [InlineData("1.0.0", "1.2.0", "so_remote")]
        [InlineData("1.0.0", "0.9.0", "so_001")]
        [InlineData("9.9.9", "0.9.0", "so_remote")]
        public void ARemoteSpecialOfferReplacesAMissingLocalOneOrAnOlderOne(string version, string remoteVersion, string offerId)
        {
            Application.version = version;
            RemoteConfigService.Config = "{ \"specialOffer\": { \"id\": \"so_remote\", \"minClientVersion\": \"" + remoteVersion + "\" } }";
            try
            {
                // Remote config is initialised first so the special-offer manager sees the remote
                // offer when it initialises.
                RemoteConfigManager.instance.Init(true);
                SpecialOfferManager.instance.Init(true);
            }
            finally
            {
                // The config is cleared in finally, so a failing Init still leaves no remote offer
                // for later tests.
                RemoteConfigService.Config = null;
            }

            Assert.Equal(offerId, SpecialOfferManager.instance.GetCurrentSpecialOffer().id);
        }

        [Fact]
        public void PopUpsShowOneAtATimeAndEscapeClosesOnlyTheFirstInTheQueue()
        {
            var popUps = Singleton<PopUpManagerImpl>.instance;
            var pause = NewPopUp(PopUpType.Pause);
            var settings = NewPopUp(PopUpType.Settings);
            var store = NewPopUp(PopUpType.Store);

            // Only the first popup shown becomes visible, and the other two wait in the queue.
            popUps.ShowPopUp(pause);
            popUps.ShowPopUp(settings);
            popUps.ShowPopUp(store);
            Assert.Equal(new[] { true, false, false }, new[] { pause.IsShowed, settings.IsShowed, store.IsShowed });
            PlayerLoop.RunFrame();

            // Escape closes only the visible pause popup, and settings, next in the queue, is then
            // shown.
            Input.PressKey(KeyCode.Escape);
            PlayerLoop.RunFrame();
            Assert.False(pause.gameObject.activeSelf);
            Assert.True(settings.IsShowed);
            Assert.True(popUps.isFirstInQueue((int)PopUpType.Settings));

            // After Close(true) on settings, the store popup queued behind it is neither shown nor
            // first in the queue.
            settings.Close(true);
            Assert.False(store.IsShowed);
            Assert.False(popUps.isFirstInQueue((int)PopUpType.Store));
        }

        [Fact]
        public void ProvidersAndFactoriesCreateObjectsFromPrefabsById()
        {
            var provider = new GameObject("Provider").AddComponent<TestProvider>();
            var data = new DBDataResource { id = "item1", resourcePath = "Tests/TestItem" };
            var item = provider.GetInstance<TestItem, DBDataResource>(data);
            // The instance takes its name and Id from the data's id and keeps the same data
            // object.
            Assert.Equal(new[] { "item1", "item1" }, new[] { item.name, item.Id });
            Assert.Same(data, item.Data);
            // A resource path that loads nothing makes GetInstance return null.
            Assert.Null(provider.GetInstance<TestItem, DBDataResource>(new DBDataResource { id = "none", resourcePath = "Tests/None" }));

            var factory = new GameObject("Factory").AddComponent<TestFactory>();
            // Init is called before the first CreateGameObject.
            factory.Init();
            var first = factory.CreateGameObject("item2");
            var second = factory.CreateGameObject("item2");
            Assert.NotSame(first, second);
            // Two creations load the prefab once, so the factory reuses the loaded prefab for a
            // repeated id.
            Assert.Equal(1, factory.prefabLoads);
            Assert.True(second.gameObject.activeSelf);
            Assert.Equal(new[] { "item2", "item2" }, new[] { second.name, second.Id });
            // Created objects are parented under the factory's transform.
            Assert.Same(factory.transform, second.transform.parent);
        }

        private static TestPopUp NewPopUp(PopUpType type)
        {
            var go = new GameObject(type.ToString());
            go.SetActive(false);
            var popUp = go.AddComponent<TestPopUp>();
            popUp.popUpType = type;
            // Back-button listening is enabled so that Escape can reach these popups.
            popUp.listenBackButtonActions = true;
            return popUp;
        }
    }
}
