/*
 * Loads the content and rules databases when data loads, creates the product and reward
 * controllers, and then hands them the content database. InitControllers relies on LoadData and
 * LoadControllers having run first, because it passes GameDB to the controllers that
 * LoadControllers created. Each Get method looks up one key and copies the row into a new record,
 * returning null on a miss, while GetSpecialOffers copies every row. Records are rebuilt on each
 * call, so editing a returned record leaves the database unchanged.
 */
using System.Collections.Generic;

using Priravex.BSM;
using Priravex.Common;
using Priravex.QUASALOR;
using ZalvaNex;

namespace Priravex
{
    /// <summary>
    /// Names the Singleton over DataManagerImpl; it adds no members of its own.
    /// </summary>
    public class DataManager : Singleton<DataManagerImpl>
    {
    }

    /// <summary>
    /// Owns the game databases loaded from the shipped data (content and rules), and the product
    /// and reward controllers over the content database; builds data records from its rows.
    /// </summary>
    public class DataManagerImpl : Manager
    {
        /// <summary>
        /// These paths are passed to Load for the content and rules databases.
        /// </summary>
        public const string GAME_DB_PATH = "GameDB/ZalvaNex";
        public const string LOGIC_DB_PATH = "GameDB/ZalvaNexLogic";

        /// <summary>
        /// Null until LoadData runs; the getters below dereference it without a check.
        /// </summary>
        public GameDB GameDB { get; protected set; }
        public ZalvaNexLogic.GameDB LogicDB { get; protected set; }

        public ProductDataController ProductDataController { get; protected set; }
        public RewardDataController RewardDataController { get; protected set; }

        protected override void LoadData()
        {
            base.LoadData();

            GameDB = new GameDB("ZalvaNex");
            // A failed load is only logged, so loading goes on with the rules database and callers
            // get no error.
            LogLoadError(GameDB.Load(GAME_DB_PATH));

            LogicDB = new ZalvaNexLogic.GameDB("ZalvaNexLogic");
            LogLoadError(LogicDB.Load(LOGIC_DB_PATH));
        }

        protected override void LoadControllers()
        {
            base.LoadControllers();
            // Created here but without a database until InitControllers calls Init.
            ProductDataController = new ProductDataController();
            RewardDataController = new RewardDataController();
        }

        protected override void InitControllers()
        {
            base.InitControllers();
            ProductDataController.Init(GameDB);
            RewardDataController.Init(GameDB);
        }

        /// <summary>
        /// Null when no Thumbnail row has the id; a thumbnail with no atlas key gets no atlas.
        /// </summary>
        public ThumbnailData GetThumbnailData(string id)
        {
            ThumbnailData thumbnailData = null;
            Thumbnail thumbnail = null;
            if (GameDB.ThumbnailTable.TryGetByKey(id, out thumbnail))
            {
                thumbnailData = new ThumbnailData();
                thumbnailData.id = thumbnail.Name;
                // An atlas key with no ThumbnailAtlas row also leaves atlas null, through
                // GetAtlasData.
                thumbnailData.atlas = !string.IsNullOrEmpty(thumbnail.atlasKeyVal) ? GetAtlasData(thumbnail.atlasKeyVal) : null;
            }
            return thumbnailData;
        }

        /// <summary>
        /// Null when no ThumbnailAtlas row has the id.
        /// </summary>
        public AtlasData GetAtlasData(string id)
        {
            AtlasData atlasData = null;
            ThumbnailAtlas atlas = null;
            if (GameDB.ThumbnailAtlasTable.TryGetByKey(id, out atlas))
            {
                atlasData = new AtlasData();
                atlasData.id = atlas.Name;
                atlasData.path = atlas.pathVal;
            }
            return atlasData;
        }

        /// <summary>
        /// Null when no Cell row has the id.
        /// </summary>
        public CellData GetCellData(string id)
        {
            CellData cellData = null;
            Cell cell = null;
            if (GameDB.CellTable.TryGetByKey(id, out cell))
            {
                cellData = new CellData();
                cellData.id = cell.Name;
                cellData.resourcePath = cell.resourcePathVal;
            }
            return cellData;
        }

        /// <summary>
        /// Null when no GameConfig row of the rules database has the id.
        /// </summary>
        public GameConfigData GetGameConfigData(string id)
        {
            GameConfigData gameConfigData = null;
            ZalvaNexLogic.GameConfig gameConfig = null;
            // Unlike the other getters, this reads the rules database instead of the content
            // database.
            if (LogicDB.GameConfigTable.TryGetByKey(id, out gameConfig))
            {
                gameConfigData = new GameConfigData();
                gameConfigData.aiDeadZone = gameConfig.aiDeadZoneVal;
                gameConfigData.aimRayDistance = gameConfig.AimRayDistanceVal;
                gameConfigData.shooterDetectorRadious = gameConfig.shooterDetectorRadiousVal;
                gameConfigData.boardMoveVelocity = gameConfig.boardMoveVelocityVal;
                gameConfigData.boardTravelVelocity = gameConfig.boardTravelVelocityVal;
                gameConfigData.boardMaxVelocity = gameConfig.boardMaxVelocityVal;
                gameConfigData.boardMoveAcceleration = gameConfig.boardMoveAccelerationVal;
                gameConfigData.boardMoveOffset = gameConfig.boardMoveOffsetVal;
            }
            return gameConfigData;
        }

        /// <summary>
        /// Every SpecialOffer row, in table order.
        /// </summary>
        public List<SpecialOfferData> GetSpecialOffers()
        {
            List<SpecialOfferData> specialOffers = new List<SpecialOfferData>();
            // Only the id and the minimum client version are copied; an empty table gives an empty
            // list, not null.
            foreach (SpecialOffer specialOffer in GameDB.SpecialOfferTable.GetRows().Values)
            {
                SpecialOfferData specialOfferData = new SpecialOfferData();
                specialOfferData.id = specialOffer.Name;
                specialOfferData.minClientVersion = specialOffer.minClientVersionVal;
                specialOffers.Add(specialOfferData);
            }
            return specialOffers;
        }

        protected void LogLoadError(System.Exception e)
        {
            // A null result means the load succeeded, and nothing is logged.
            if (e != null)
            {
                Debug.LogException(e);
            }
        }
    }
}
