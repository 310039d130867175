/*
 * Builds a database object for a Unity game that registers one typed table per schema in the
 * inherited Tables collection, exposes each table through a strongly typed property, and fills the
 * tables from a Unity resource. The constructor must run before anything else, because it creates
 * every table, installs a logger that writes to the Unity console, and sets the library's shared
 * web request and form factory hooks. Each accessor reads back the entry stored under the same
 * schema TableName and casts it to its concrete table type. Load fetches a TextAsset, sends its
 * text or its deserialized bytes to the inherited Import, and hands failures back as a returned
 * exception object.
 */
namespace ZalvaNex {
    public class GameDB : GameDBLibrary.GameDBBase {
        /// <summary>
        /// The caller's name and a fixed second string go to the base constructor; the inherited
        /// Name, which the Load error message prints, comes from there. Every Tables.Add call below
        /// passes a lambda that captures this, so each row a table builds from a key gets a
        /// reference to this GameDB. Those lambdas exist before the constructor has finished. If a
        /// table called its factory while the registrations were still running, the new row would
        /// see only the tables added up to that point.
        /// </summary>
        public GameDB(string name) : base(name, "QUASALOR") {
            // Each registration pairs a schema's TableName key with a table of the matching class,
            // and the accessor further down depends on that pairing. For example, AimTable is
            // stored under AimSchema.TableName here, and the AimTable property later reads
            // Tables[AimSchema.TableName] and casts the result to AimTable. If this line put a
            // BoosterTable under that key instead, the cast in the accessor would throw
            // InvalidCastException on first use rather than failing here.
            Tables.Add(AimSchema.TableName, new AimTable((key) => new Aim(key, this)));
            // The factory lambda only describes how to turn a key into a row that holds this
            // database. When the table calls it, and how often, depends on the table class, not on
            // this constructor.
            Tables.Add(BoosterSchema.TableName, new BoosterTable((key) => new Booster(key, this)));
            Tables.Add(CameraConfigSchema.TableName, new CameraConfigTable((key) => new CameraConfig(key, this)));
            Tables.Add(CameraShakeConfigSchema.TableName, new CameraShakeConfigTable((key) => new CameraShakeConfig(key, this)));
            Tables.Add(CellSchema.TableName, new CellTable((key) => new Cell(key, this)));
            Tables.Add(CellLayerConfigSchema.TableName, new CellLayerConfigTable((key) => new CellLayerConfig(key, this)));
            Tables.Add(CharacterSchema.TableName, new CharacterTable((key) => new Character(key, this)));
            Tables.Add(CharacterAnimationSchema.TableName, new CharacterAnimationTable((key) => new CharacterAnimation(key, this)));
            Tables.Add(ContinueSetsSchema.TableName, new ContinueSetsTable((key) => new ContinueSets(key, this)));
            Tables.Add(DirectionSchema.TableName, new DirectionTable((key) => new Direction(key, this)));
            Tables.Add(EffectSchema.TableName, new EffectTable((key) => new Effect(key, this)));
            Tables.Add(EffectSoundConfigSchema.TableName, new EffectSoundConfigTable((key) => new EffectSoundConfig(key, this)));
            // Rows built through these factories receive the same GameDB instance. This lets a row
            // reach any other table through the typed properties once construction has finished.
            Tables.Add(ItemSchema.TableName, new ItemTable((key) => new Item(key, this)));
            Tables.Add(ItemSkinSchema.TableName, new ItemSkinTable((key) => new ItemSkin(key, this)));
            Tables.Add(ItemTierSchema.TableName, new ItemTierTable((key) => new ItemTier(key, this)));
            Tables.Add(LayerSchema.TableName, new LayerTable((key) => new Layer(key, this)));
            Tables.Add(LayerAnimationCondigSchema.TableName, new LayerAnimationCondigTable((key) => new LayerAnimationCondig(key, this)));
            Tables.Add(LayerCellSchema.TableName, new LayerCellTable((key) => new LayerCell(key, this)));
            Tables.Add(LayerEffectConfigSchema.TableName, new LayerEffectConfigTable((key) => new LayerEffectConfig(key, this)));
            Tables.Add(LayerMovesCountDownSchema.TableName, new LayerMovesCountDownTable((key) => new LayerMovesCountDown(key, this)));
            Tables.Add(LayerSoundConfigSchema.TableName, new LayerSoundConfigTable((key) => new LayerSoundConfig(key, this)));
            Tables.Add(LayerTileSchema.TableName, new LayerTileTable((key) => new LayerTile(key, this)));
            // Registrations run in alphabetical order of the row type name, and the accessor list
            // below uses the same order. Adding a new table means one Add here and one property
            // there, both under the same schema TableName and the same table class.
            Tables.Add(LevelSchema.TableName, new LevelTable((key) => new Level(key, this)));
            Tables.Add(LevelTutorialSchema.TableName, new LevelTutorialTable((key) => new LevelTutorial(key, this)));
            Tables.Add(LocalizationKeySchema.TableName, new LocalizationKeyTable((key) => new LocalizationKey(key, this)));
            Tables.Add(LoseConditionSchema.TableName, new LoseConditionTable((key) => new LoseCondition(key, this)));
            Tables.Add(LoseConditionEffectConfigSchema.TableName, new LoseConditionEffectConfigTable((key) => new LoseConditionEffectConfig(key, this)));
            Tables.Add(LoseConditionMovesSchema.TableName, new LoseConditionMovesTable((key) => new LoseConditionMoves(key, this)));
            Tables.Add(MapSchema.TableName, new MapTable((key) => new Map(key, this)));
            Tables.Add(MatchConfigSchema.TableName, new MatchConfigTable((key) => new MatchConfig(key, this)));
            Tables.Add(MatchEffectSchema.TableName, new MatchEffectTable((key) => new MatchEffect(key, this)));
            Tables.Add(MatchRuleSchema.TableName, new MatchRuleTable((key) => new MatchRule(key, this)));
            Tables.Add(MessageSchema.TableName, new MessageTable((key) => new Message(key, this)));
            Tables.Add(MissionSchema.TableName, new MissionTable((key) => new Mission(key, this)));
            Tables.Add(MissionCategorySchema.TableName, new MissionCategoryTable((key) => new MissionCategory(key, this)));
            Tables.Add(MissionLevelSchema.TableName, new MissionLevelTable((key) => new MissionLevel(key, this)));
            Tables.Add(MissionRewardSchema.TableName, new MissionRewardTable((key) => new MissionReward(key, this)));
            Tables.Add(MissionStarSchema.TableName, new MissionStarTable((key) => new MissionStar(key, this)));
            Tables.Add(MissionTierSchema.TableName, new MissionTierTable((key) => new MissionTier(key, this)));
            Tables.Add(MissionTokenSchema.TableName, new MissionTokenTable((key) => new MissionToken(key, this)));
            Tables.Add(MissionTokenInfoSchema.TableName, new MissionTokenInfoTable((key) => new MissionTokenInfo(key, this)));
            Tables.Add(MissionTokenTypeSchema.TableName, new MissionTokenTypeTable((key) => new MissionTokenType(key, this)));
            Tables.Add(NotificationSchema.TableName, new NotificationTable((key) => new Notification(key, this)));
            Tables.Add(PlaceSchema.TableName, new PlaceTable((key) => new Place(key, this)));
            // Rows for the Player tables are built by the same kind of factory as the static
            // content tables. This constructor draws no line between per-player data and fixed
            // game data; any such split belongs to the table classes.
            Tables.Add(PlayerSchema.TableName, new PlayerTable((key) => new Player(key, this)));
            Tables.Add(PlayerBoosterSchema.TableName, new PlayerBoosterTable((key) => new PlayerBooster(key, this)));
            Tables.Add(PlayerEconomySchema.TableName, new PlayerEconomyTable((key) => new PlayerEconomy(key, this)));
            Tables.Add(PlayerExperienceLevelSchema.TableName, new PlayerExperienceLevelTable((key) => new PlayerExperienceLevel(key, this)));
            Tables.Add(PlayerFtueSchema.TableName, new PlayerFtueTable((key) => new PlayerFtue(key, this)));
            Tables.Add(PlayerInventorySchema.TableName, new PlayerInventoryTable((key) => new PlayerInventory(key, this)));
            Tables.Add(PlayerItemSchema.TableName, new PlayerItemTable((key) => new PlayerItem(key, this)));
            Tables.Add(PlayerItemPendingUnlockSchema.TableName, new PlayerItemPendingUnlockTable((key) => new PlayerItemPendingUnlock(key, this)));
            Tables.Add(PlayerJsonSchema.TableName, new PlayerJsonTable((key) => new PlayerJson(key, this)));
            Tables.Add(PlayerLeaderboardSchema.TableName, new PlayerLeaderboardTable((key) => new PlayerLeaderboard(key, this)));
            Tables.Add(PlayerLevelSchema.TableName, new PlayerLevelTable((key) => new PlayerLevel(key, this)));
            Tables.Add(PlayerMetaMissionSchema.TableName, new PlayerMetaMissionTable((key) => new PlayerMetaMission(key, this)));
            Tables.Add(PlayerMissionSchema.TableName, new PlayerMissionTable((key) => new PlayerMission(key, this)));
            Tables.Add(PlayerMissionPendingRewardSchema.TableName, new PlayerMissionPendingRewardTable((key) => new PlayerMissionPendingReward(key, this)));
            Tables.Add(PlayerPendingUnlockSchema.TableName, new PlayerPendingUnlockTable((key) => new PlayerPendingUnlock(key, this)));
            Tables.Add(PlayerPlaceSchema.TableName, new PlayerPlaceTable((key) => new PlayerPlace(key, this)));
            Tables.Add(PlayerPowerUpSchema.TableName, new PlayerPowerUpTable((key) => new PlayerPowerUp(key, this)));
            Tables.Add(PlayerProgressionSchema.TableName, new PlayerProgressionTable((key) => new PlayerProgression(key, this)));
            Tables.Add(PlayerRecipesSchema.TableName, new PlayerRecipesTable((key) => new PlayerRecipes(key, this)));
            Tables.Add(PlayerRewardSchema.TableName, new PlayerRewardTable((key) => new PlayerReward(key, this)));
            Tables.Add(PlayerSettingSchema.TableName, new PlayerSettingTable((key) => new PlayerSetting(key, this)));
            Tables.Add(PlayerStateSchema.TableName, new PlayerStateTable((key) => new PlayerState(key, this)));
            Tables.Add(PlayerVideoRewardSchema.TableName, new PlayerVideoRewardTable((key) => new PlayerVideoReward(key, this)));
            Tables.Add(PopUpSchema.TableName, new PopUpTable((key) => new PopUp(key, this)));
            Tables.Add(PowerUpSchema.TableName, new PowerUpTable((key) => new PowerUp(key, this)));
            Tables.Add(PowerUpRechargableSchema.TableName, new PowerUpRechargableTable((key) => new PowerUpRechargable(key, this)));
            Tables.Add(PowerUpSoundConfigSchema.TableName, new PowerUpSoundConfigTable((key) => new PowerUpSoundConfig(key, this)));
            // The Product group follows the same pattern: a schema key, a table instance, and a
            // factory that builds a row bound to this database. Nothing here links one Product
            // table to another; any links between rows are resolved through the accessors at run
            // time.
            Tables.Add(ProductSchema.TableName, new ProductTable((key) => new Product(key, this)));
            Tables.Add(ProductBoosterSchema.TableName, new ProductBoosterTable((key) => new ProductBooster(key, this)));
            Tables.Add(ProductContentSchema.TableName, new ProductContentTable((key) => new ProductContent(key, this)));
            Tables.Add(ProductContinueSchema.TableName, new ProductContinueTable((key) => new ProductContinue(key, this)));
            Tables.Add(ProductHardCoinSchema.TableName, new ProductHardCoinTable((key) => new ProductHardCoin(key, this)));
            Tables.Add(ProductInAppSchema.TableName, new ProductInAppTable((key) => new ProductInApp(key, this)));
            Tables.Add(ProductLiveSchema.TableName, new ProductLiveTable((key) => new ProductLive(key, this)));
            Tables.Add(ProductMoveSchema.TableName, new ProductMoveTable((key) => new ProductMove(key, this)));
            Tables.Add(ProductPackSchema.TableName, new ProductPackTable((key) => new ProductPack(key, this)));
            Tables.Add(ProductPowerUpSchema.TableName, new ProductPowerUpTable((key) => new ProductPowerUp(key, this)));
            Tables.Add(ProductPriceSchema.TableName, new ProductPriceTable((key) => new ProductPrice(key, this)));
            Tables.Add(ProductProgressionSchema.TableName, new ProductProgressionTable((key) => new ProductProgression(key, this)));
            Tables.Add(ProductRewardSchema.TableName, new ProductRewardTable((key) => new ProductReward(key, this)));
            Tables.Add(ProductSkinSchema.TableName, new ProductSkinTable((key) => new ProductSkin(key, this)));
            Tables.Add(ProductSoftCoinSchema.TableName, new ProductSoftCoinTable((key) => new ProductSoftCoin(key, this)));
            Tables.Add(RecipeSchema.TableName, new RecipeTable((key) => new Recipe(key, this)));
            Tables.Add(RecipePageSchema.TableName, new RecipePageTable((key) => new RecipePage(key, this)));
            // The odd type names here and on other lines, such as RewardPropability, must match
            // their schema and row class exactly. The schema key, table class and row class each
            // have to name the same type, or the build or the accessor cast will fail.
            Tables.Add(RewardPropabilitySchema.TableName, new RewardPropabilityTable((key) => new RewardPropability(key, this)));
            Tables.Add(ShapeSchema.TableName, new ShapeTable((key) => new Shape(key, this)));
            Tables.Add(ShooterSchema.TableName, new ShooterTable((key) => new Shooter(key, this)));
            Tables.Add(ShooterConfigSchema.TableName, new ShooterConfigTable((key) => new ShooterConfig(key, this)));
            Tables.Add(ShooterSoundConfigSchema.TableName, new ShooterSoundConfigTable((key) => new ShooterSoundConfig(key, this)));
            Tables.Add(SpecialOfferSchema.TableName, new SpecialOfferTable((key) => new SpecialOffer(key, this)));
            Tables.Add(SpecialOfferProductSchema.TableName, new SpecialOfferProductTable((key) => new SpecialOfferProduct(key, this)));
            Tables.Add(SpecialOfferTierSchema.TableName, new SpecialOfferTierTable((key) => new SpecialOfferTier(key, this)));
            Tables.Add(StageSchema.TableName, new StageTable((key) => new Stage(key, this)));
            Tables.Add(StageBackgroundSchema.TableName, new StageBackgroundTable((key) => new StageBackground(key, this)));
            Tables.Add(StageBaseSchema.TableName, new StageBaseTable((key) => new StageBase(key, this)));
            Tables.Add(StageElementSchema.TableName, new StageElementTable((key) => new StageElement(key, this)));
            Tables.Add(StageElementsSetSchema.TableName, new StageElementsSetTable((key) => new StageElementsSet(key, this)));
            Tables.Add(StageObstacleSchema.TableName, new StageObstacleTable((key) => new StageObstacle(key, this)));
            Tables.Add(StageObstacleSoundConfigSchema.TableName, new StageObstacleSoundConfigTable((key) => new StageObstacleSoundConfig(key, this)));
            Tables.Add(StageTileCollectorZoneSchema.TableName, new StageTileCollectorZoneTable((key) => new StageTileCollectorZone(key, this)));
            Tables.Add(StoreSchema.TableName, new StoreTable((key) => new Store(key, this)));
            Tables.Add(StorySchema.TableName, new StoryTable((key) => new Story(key, this)));
            Tables.Add(StoryStepSchema.TableName, new StoryStepTable((key) => new StoryStep(key, this)));
            Tables.Add(ThumbnailSchema.TableName, new ThumbnailTable((key) => new Thumbnail(key, this)));
            Tables.Add(ThumbnailAtlasSchema.TableName, new ThumbnailAtlasTable((key) => new ThumbnailAtlas(key, this)));
            Tables.Add(TierSchema.TableName, new TierTable((key) => new Tier(key, this)));
            Tables.Add(TileSchema.TableName, new TileTable((key) => new Tile(key, this)));
            Tables.Add(TileAddMovesSchema.TableName, new TileAddMovesTable((key) => new TileAddMoves(key, this)));
            Tables.Add(TileButterflySchema.TableName, new TileButterflyTable((key) => new TileButterfly(key, this)));
            Tables.Add(TileCollectorSchema.TableName, new TileCollectorTable((key) => new TileCollector(key, this)));
            Tables.Add(TileCollectorAnimationConfigSchema.TableName, new TileCollectorAnimationConfigTable((key) => new TileCollectorAnimationConfig(key, this)));
            Tables.Add(TileDamageBySourceSchema.TableName, new TileDamageBySourceTable((key) => new TileDamageBySource(key, this)));
            Tables.Add(TileDamageConfigSchema.TableName, new TileDamageConfigTable((key) => new TileDamageConfig(key, this)));
            Tables.Add(TileDestroyDirectionalSchema.TableName, new TileDestroyDirectionalTable((key) => new TileDestroyDirectional(key, this)));
            Tables.Add(TileDestroyLineSchema.TableName, new TileDestroyLineTable((key) => new TileDestroyLine(key, this)));
            Tables.Add(TileDestroyVerticalLineSchema.TableName, new TileDestroyVerticalLineTable((key) => new TileDestroyVerticalLine(key, this)));
            Tables.Add(TileEffectConfigSchema.TableName, new TileEffectConfigTable((key) => new TileEffectConfig(key, this)));
            Tables.Add(TileEffectDamageBySourceSchema.TableName, new TileEffectDamageBySourceTable((key) => new TileEffectDamageBySource(key, this)));
            Tables.Add(TileExplosiveSchema.TableName, new TileExplosiveTable((key) => new TileExplosive(key, this)));
            Tables.Add(TileMatchConfigSchema.TableName, new TileMatchConfigTable((key) => new TileMatchConfig(key, this)));
            Tables.Add(TileMimeticSchema.TableName, new TileMimeticTable((key) => new TileMimetic(key, this)));
            Tables.Add(TileMoreLessSchema.TableName, new TileMoreLessTable((key) => new TileMoreLess(key, this)));
            Tables.Add(TileSoundConfigSchema.TableName, new TileSoundConfigTable((key) => new TileSoundConfig(key, this)));
            Tables.Add(TipSchema.TableName, new TipTable((key) => new Tip(key, this)));
            Tables.Add(VideoRewardSchema.TableName, new VideoRewardTable((key) => new VideoReward(key, this)));
            Tables.Add(VideoRewardAddStarsSchema.TableName, new VideoRewardAddStarsTable((key) => new VideoRewardAddStars(key, this)));
            Tables.Add(VideoRewardContinueSchema.TableName, new VideoRewardContinueTable((key) => new VideoRewardContinue(key, this)));
            Tables.Add(VideoRewardDoubleSchema.TableName, new VideoRewardDoubleTable((key) => new VideoRewardDouble(key, this)));
            Tables.Add(VideoRewardFillLivesSchema.TableName, new VideoRewardFillLivesTable((key) => new VideoRewardFillLives(key, this)));
            Tables.Add(VideoRewardPlacementSchema.TableName, new VideoRewardPlacementTable((key) => new VideoRewardPlacement(key, this)));
            Tables.Add(WhatsNewSchema.TableName, new WhatsNewTable((key) => new WhatsNew(key, this)));
            // The WinCondition registrations are separate tables, each with its own schema key.
            // Adding a new kind of condition needs its own entry here, because no entry below
            // falls back to the general WinCondition table.
            Tables.Add(WinConditionSchema.TableName, new WinConditionTable((key) => new WinCondition(key, this)));
            Tables.Add(WinConditionCleanBoardSchema.TableName, new WinConditionCleanBoardTable((key) => new WinConditionCleanBoard(key, this)));
            Tables.Add(WinConditionClearColumnsSchema.TableName, new WinConditionClearColumnsTable((key) => new WinConditionClearColumns(key, this)));
            Tables.Add(WinConditionCollectTilesSchema.TableName, new WinConditionCollectTilesTable((key) => new WinConditionCollectTiles(key, this)));
            Tables.Add(WinConditionDestroyTilesSchema.TableName, new WinConditionDestroyTilesTable((key) => new WinConditionDestroyTiles(key, this)));
            Tables.Add(WinConditionEffectConfigSchema.TableName, new WinConditionEffectConfigTable((key) => new WinConditionEffectConfig(key, this)));
            Tables.Add(WinConditionListenTriggerSchema.TableName, new WinConditionListenTriggerTable((key) => new WinConditionListenTrigger(key, this)));
            // This is the last table registration. Every table must be in Tables before the typed
            // properties are read, and before Load calls Import to fill the tables with data.
            Tables.Add(WinConditionMatchTilesSchema.TableName, new WinConditionMatchTilesTable((key) => new WinConditionMatchTiles(key, this)));

            // The logger is set after all the tables are created, so it receives the messages the
            // inherited code logs through Logger after construction. UnityLogger, defined at the
            // end of this class, forwards each call to the Unity console.
            Logger = new UnityLogger();
            // Request is reached through the type name, so it is static state shared by the whole
            // process, not owned by this instance. Each new GameDB replaces it with a fresh
            // Unity-backed web request object, and other GameDB instances that are already alive
            // use the replacement too.
            GameDBLibrary.WebRequestHelper.Request = new GameDBLibraryUnity.WebRequest();
            // Like Request, FormFactory is static; constructing another GameDB swaps it for a new
            // instance. Code outside this class that set its own factory before this constructor
            // ran loses it.
            GameDBLibrary.WebRequestHelper.FormFactory = new GameDBLibraryUnity.FormFactory();
        }

        /// <summary>
        /// Each accessor is a lookup plus an explicit cast, so it creates nothing and relies on the
        /// constructor having registered the entry. The key must be the same schema TableName used
        /// in the matching Add. If the entry holds another table type, the cast throws
        /// InvalidCastException. If the entry is missing, the result depends on the inherited
        /// collection's indexer.
        /// </summary>
        public AimTable AimTable { get { return (AimTable)Tables[AimSchema.TableName]; } }
        public BoosterTable BoosterTable { get { return (BoosterTable)Tables[BoosterSchema.TableName]; } }
        public CameraConfigTable CameraConfigTable { get { return (CameraConfigTable)Tables[CameraConfigSchema.TableName]; } }
        public CameraShakeConfigTable CameraShakeConfigTable { get { return (CameraShakeConfigTable)Tables[CameraShakeConfigSchema.TableName]; } }
        public CellTable CellTable { get { return (CellTable)Tables[CellSchema.TableName]; } }
        public CellLayerConfigTable CellLayerConfigTable { get { return (CellLayerConfigTable)Tables[CellLayerConfigSchema.TableName]; } }
        public CharacterTable CharacterTable { get { return (CharacterTable)Tables[CharacterSchema.TableName]; } }
        public CharacterAnimationTable CharacterAnimationTable { get { return (CharacterAnimationTable)Tables[CharacterAnimationSchema.TableName]; } }
        public ContinueSetsTable ContinueSetsTable { get { return (ContinueSetsTable)Tables[ContinueSetsSchema.TableName]; } }
        public DirectionTable DirectionTable { get { return (DirectionTable)Tables[DirectionSchema.TableName]; } }
        public EffectTable EffectTable { get { return (EffectTable)Tables[EffectSchema.TableName]; } }
        public EffectSoundConfigTable EffectSoundConfigTable { get { return (EffectSoundConfigTable)Tables[EffectSoundConfigSchema.TableName]; } }
        public ItemTable ItemTable { get { return (ItemTable)Tables[ItemSchema.TableName]; } }
        public ItemSkinTable ItemSkinTable { get { return (ItemSkinTable)Tables[ItemSkinSchema.TableName]; } }
        public ItemTierTable ItemTierTable { get { return (ItemTierTable)Tables[ItemTierSchema.TableName]; } }
        public LayerTable LayerTable { get { return (LayerTable)Tables[LayerSchema.TableName]; } }
        public LayerAnimationCondigTable LayerAnimationCondigTable { get { return (LayerAnimationCondigTable)Tables[LayerAnimationCondigSchema.TableName]; } }
        public LayerCellTable LayerCellTable { get { return (LayerCellTable)Tables[LayerCellSchema.TableName]; } }
        public LayerEffectConfigTable LayerEffectConfigTable { get { return (LayerEffectConfigTable)Tables[LayerEffectConfigSchema.TableName]; } }
        public LayerMovesCountDownTable LayerMovesCountDownTable { get { return (LayerMovesCountDownTable)Tables[LayerMovesCountDownSchema.TableName]; } }
        public LayerSoundConfigTable LayerSoundConfigTable { get { return (LayerSoundConfigTable)Tables[LayerSoundConfigSchema.TableName]; } }
        public LayerTileTable LayerTileTable { get { return (LayerTileTable)Tables[LayerTileSchema.TableName]; } }
        /// <summary>
        /// Level rows belong to the LevelTable returned here, which was created with a factory
        /// bound to this database. Repeated reads of this property return the same stored table
        /// object, because the property only reads from Tables and never replaces the entry.
        /// </summary>
        public LevelTable LevelTable { get { return (LevelTable)Tables[LevelSchema.TableName]; } }
        public LevelTutorialTable LevelTutorialTable { get { return (LevelTutorialTable)Tables[LevelTutorialSchema.TableName]; } }
        public LocalizationKeyTable LocalizationKeyTable { get { return (LocalizationKeyTable)Tables[LocalizationKeySchema.TableName]; } }
        public LoseConditionTable LoseConditionTable { get { return (LoseConditionTable)Tables[LoseConditionSchema.TableName]; } }
        public LoseConditionEffectConfigTable LoseConditionEffectConfigTable { get { return (LoseConditionEffectConfigTable)Tables[LoseConditionEffectConfigSchema.TableName]; } }
        public LoseConditionMovesTable LoseConditionMovesTable { get { return (LoseConditionMovesTable)Tables[LoseConditionMovesSchema.TableName]; } }
        public MapTable MapTable { get { return (MapTable)Tables[MapSchema.TableName]; } }
        public MatchConfigTable MatchConfigTable { get { return (MatchConfigTable)Tables[MatchConfigSchema.TableName]; } }
        public MatchEffectTable MatchEffectTable { get { return (MatchEffectTable)Tables[MatchEffectSchema.TableName]; } }
        public MatchRuleTable MatchRuleTable { get { return (MatchRuleTable)Tables[MatchRuleSchema.TableName]; } }
        public MessageTable MessageTable { get { return (MessageTable)Tables[MessageSchema.TableName]; } }
        public MissionTable MissionTable { get { return (MissionTable)Tables[MissionSchema.TableName]; } }
        public MissionCategoryTable MissionCategoryTable { get { return (MissionCategoryTable)Tables[MissionCategorySchema.TableName]; } }
        public MissionLevelTable MissionLevelTable { get { return (MissionLevelTable)Tables[MissionLevelSchema.TableName]; } }
        public MissionRewardTable MissionRewardTable { get { return (MissionRewardTable)Tables[MissionRewardSchema.TableName]; } }
        public MissionStarTable MissionStarTable { get { return (MissionStarTable)Tables[MissionStarSchema.TableName]; } }
        public MissionTierTable MissionTierTable { get { return (MissionTierTable)Tables[MissionTierSchema.TableName]; } }
        public MissionTokenTable MissionTokenTable { get { return (MissionTokenTable)Tables[MissionTokenSchema.TableName]; } }
        public MissionTokenInfoTable MissionTokenInfoTable { get { return (MissionTokenInfoTable)Tables[MissionTokenInfoSchema.TableName]; } }
        public MissionTokenTypeTable MissionTokenTypeTable { get { return (MissionTokenTypeTable)Tables[MissionTokenTypeSchema.TableName]; } }
        public NotificationTable NotificationTable { get { return (NotificationTable)Tables[NotificationSchema.TableName]; } }
        public PlaceTable PlaceTable { get { return (PlaceTable)Tables[PlaceSchema.TableName]; } }
        /// <summary>
        /// The Player accessors work the same way as the content accessors. Whatever the inherited
        /// Import wrote into these tables is what callers see through this cast.
        /// </summary>
        public PlayerTable PlayerTable { get { return (PlayerTable)Tables[PlayerSchema.TableName]; } }
        public PlayerBoosterTable PlayerBoosterTable { get { return (PlayerBoosterTable)Tables[PlayerBoosterSchema.TableName]; } }
        public PlayerEconomyTable PlayerEconomyTable { get { return (PlayerEconomyTable)Tables[PlayerEconomySchema.TableName]; } }
        public PlayerExperienceLevelTable PlayerExperienceLevelTable { get { return (PlayerExperienceLevelTable)Tables[PlayerExperienceLevelSchema.TableName]; } }
        public PlayerFtueTable PlayerFtueTable { get { return (PlayerFtueTable)Tables[PlayerFtueSchema.TableName]; } }
        public PlayerInventoryTable PlayerInventoryTable { get { return (PlayerInventoryTable)Tables[PlayerInventorySchema.TableName]; } }
        public PlayerItemTable PlayerItemTable { get { return (PlayerItemTable)Tables[PlayerItemSchema.TableName]; } }
        public PlayerItemPendingUnlockTable PlayerItemPendingUnlockTable { get { return (PlayerItemPendingUnlockTable)Tables[PlayerItemPendingUnlockSchema.TableName]; } }
        public PlayerJsonTable PlayerJsonTable { get { return (PlayerJsonTable)Tables[PlayerJsonSchema.TableName]; } }
        public PlayerLeaderboardTable PlayerLeaderboardTable { get { return (PlayerLeaderboardTable)Tables[PlayerLeaderboardSchema.TableName]; } }
        public PlayerLevelTable PlayerLevelTable { get { return (PlayerLevelTable)Tables[PlayerLevelSchema.TableName]; } }
        public PlayerMetaMissionTable PlayerMetaMissionTable { get { return (PlayerMetaMissionTable)Tables[PlayerMetaMissionSchema.TableName]; } }
        public PlayerMissionTable PlayerMissionTable { get { return (PlayerMissionTable)Tables[PlayerMissionSchema.TableName]; } }
        public PlayerMissionPendingRewardTable PlayerMissionPendingRewardTable { get { return (PlayerMissionPendingRewardTable)Tables[PlayerMissionPendingRewardSchema.TableName]; } }
        public PlayerPendingUnlockTable PlayerPendingUnlockTable { get { return (PlayerPendingUnlockTable)Tables[PlayerPendingUnlockSchema.TableName]; } }
        public PlayerPlaceTable PlayerPlaceTable { get { return (PlayerPlaceTable)Tables[PlayerPlaceSchema.TableName]; } }
        public PlayerPowerUpTable PlayerPowerUpTable { get { return (PlayerPowerUpTable)Tables[PlayerPowerUpSchema.TableName]; } }
        public PlayerProgressionTable PlayerProgressionTable { get { return (PlayerProgressionTable)Tables[PlayerProgressionSchema.TableName]; } }
        public PlayerRecipesTable PlayerRecipesTable { get { return (PlayerRecipesTable)Tables[PlayerRecipesSchema.TableName]; } }
        public PlayerRewardTable PlayerRewardTable { get { return (PlayerRewardTable)Tables[PlayerRewardSchema.TableName]; } }
        public PlayerSettingTable PlayerSettingTable { get { return (PlayerSettingTable)Tables[PlayerSettingSchema.TableName]; } }
        public PlayerStateTable PlayerStateTable { get { return (PlayerStateTable)Tables[PlayerStateSchema.TableName]; } }
        public PlayerVideoRewardTable PlayerVideoRewardTable { get { return (PlayerVideoRewardTable)Tables[PlayerVideoRewardSchema.TableName]; } }
        public PopUpTable PopUpTable { get { return (PopUpTable)Tables[PopUpSchema.TableName]; } }
        public PowerUpTable PowerUpTable { get { return (PowerUpTable)Tables[PowerUpSchema.TableName]; } }
        public PowerUpRechargableTable PowerUpRechargableTable { get { return (PowerUpRechargableTable)Tables[PowerUpRechargableSchema.TableName]; } }
        public PowerUpSoundConfigTable PowerUpSoundConfigTable { get { return (PowerUpSoundConfigTable)Tables[PowerUpSoundConfigSchema.TableName]; } }
        /// <summary>
        /// The cast target here must stay in step with the table class passed to Tables.Add for
        /// ProductSchema.TableName. If the two drift apart, this accessor throws when it is first
        /// read, not when the constructor runs.
        /// </summary>
        public ProductTable ProductTable { get { return (ProductTable)Tables[ProductSchema.TableName]; } }
        public ProductBoosterTable ProductBoosterTable { get { return (ProductBoosterTable)Tables[ProductBoosterSchema.TableName]; } }
        public ProductContentTable ProductContentTable { get { return (ProductContentTable)Tables[ProductContentSchema.TableName]; } }
        public ProductContinueTable ProductContinueTable { get { return (ProductContinueTable)Tables[ProductContinueSchema.TableName]; } }
        public ProductHardCoinTable ProductHardCoinTable { get { return (ProductHardCoinTable)Tables[ProductHardCoinSchema.TableName]; } }
        public ProductInAppTable ProductInAppTable { get { return (ProductInAppTable)Tables[ProductInAppSchema.TableName]; } }
        public ProductLiveTable ProductLiveTable { get { return (ProductLiveTable)Tables[ProductLiveSchema.TableName]; } }
        public ProductMoveTable ProductMoveTable { get { return (ProductMoveTable)Tables[ProductMoveSchema.TableName]; } }
        public ProductPackTable ProductPackTable { get { return (ProductPackTable)Tables[ProductPackSchema.TableName]; } }
        public ProductPowerUpTable ProductPowerUpTable { get { return (ProductPowerUpTable)Tables[ProductPowerUpSchema.TableName]; } }
        public ProductPriceTable ProductPriceTable { get { return (ProductPriceTable)Tables[ProductPriceSchema.TableName]; } }
        public ProductProgressionTable ProductProgressionTable { get { return (ProductProgressionTable)Tables[ProductProgressionSchema.TableName]; } }
        public ProductRewardTable ProductRewardTable { get { return (ProductRewardTable)Tables[ProductRewardSchema.TableName]; } }
        public ProductSkinTable ProductSkinTable { get { return (ProductSkinTable)Tables[ProductSkinSchema.TableName]; } }
        public ProductSoftCoinTable ProductSoftCoinTable { get { return (ProductSoftCoinTable)Tables[ProductSoftCoinSchema.TableName]; } }
        public RecipeTable RecipeTable { get { return (RecipeTable)Tables[RecipeSchema.TableName]; } }
        public RecipePageTable RecipePageTable { get { return (RecipePageTable)Tables[RecipePageSchema.TableName]; } }
        public RewardPropabilityTable RewardPropabilityTable { get { return (RewardPropabilityTable)Tables[RewardPropabilitySchema.TableName]; } }
        public ShapeTable ShapeTable { get { return (ShapeTable)Tables[ShapeSchema.TableName]; } }
        public ShooterTable ShooterTable { get { return (ShooterTable)Tables[ShooterSchema.TableName]; } }
        public ShooterConfigTable ShooterConfigTable { get { return (ShooterConfigTable)Tables[ShooterConfigSchema.TableName]; } }
        public ShooterSoundConfigTable ShooterSoundConfigTable { get { return (ShooterSoundConfigTable)Tables[ShooterSoundConfigSchema.TableName]; } }
        public SpecialOfferTable SpecialOfferTable { get { return (SpecialOfferTable)Tables[SpecialOfferSchema.TableName]; } }
        public SpecialOfferProductTable SpecialOfferProductTable { get { return (SpecialOfferProductTable)Tables[SpecialOfferProductSchema.TableName]; } }
        public SpecialOfferTierTable SpecialOfferTierTable { get { return (SpecialOfferTierTable)Tables[SpecialOfferTierSchema.TableName]; } }
        public StageTable StageTable { get { return (StageTable)Tables[StageSchema.TableName]; } }
        public StageBackgroundTable StageBackgroundTable { get { return (StageBackgroundTable)Tables[StageBackgroundSchema.TableName]; } }
        public StageBaseTable StageBaseTable { get { return (StageBaseTable)Tables[StageBaseSchema.TableName]; } }
        public StageElementTable StageElementTable { get { return (StageElementTable)Tables[StageElementSchema.TableName]; } }
        public StageElementsSetTable StageElementsSetTable { get { return (StageElementsSetTable)Tables[StageElementsSetSchema.TableName]; } }
        public StageObstacleTable StageObstacleTable { get { return (StageObstacleTable)Tables[StageObstacleSchema.TableName]; } }
        public StageObstacleSoundConfigTable StageObstacleSoundConfigTable { get { return (StageObstacleSoundConfigTable)Tables[StageObstacleSoundConfigSchema.TableName]; } }
        public StageTileCollectorZoneTable StageTileCollectorZoneTable { get { return (StageTileCollectorZoneTable)Tables[StageTileCollectorZoneSchema.TableName]; } }
        public StoreTable StoreTable { get { return (StoreTable)Tables[StoreSchema.TableName]; } }
        public StoryTable StoryTable { get { return (StoryTable)Tables[StorySchema.TableName]; } }
        public StoryStepTable StoryStepTable { get { return (StoryStepTable)Tables[StoryStepSchema.TableName]; } }
        public ThumbnailTable ThumbnailTable { get { return (ThumbnailTable)Tables[ThumbnailSchema.TableName]; } }
        public ThumbnailAtlasTable ThumbnailAtlasTable { get { return (ThumbnailAtlasTable)Tables[ThumbnailAtlasSchema.TableName]; } }
        public TierTable TierTable { get { return (TierTable)Tables[TierSchema.TableName]; } }
        /// <summary>
        /// TileTable and the Tile tables after it each use their own schema key. There is no shared
        /// lookup between them, so a tile row's extra data is only reachable through the property
        /// for its own table.
        /// </summary>
        public TileTable TileTable { get { return (TileTable)Tables[TileSchema.TableName]; } }
        public TileAddMovesTable TileAddMovesTable { get { return (TileAddMovesTable)Tables[TileAddMovesSchema.TableName]; } }
        public TileButterflyTable TileButterflyTable { get { return (TileButterflyTable)Tables[TileButterflySchema.TableName]; } }
        public TileCollectorTable TileCollectorTable { get { return (TileCollectorTable)Tables[TileCollectorSchema.TableName]; } }
        public TileCollectorAnimationConfigTable TileCollectorAnimationConfigTable { get { return (TileCollectorAnimationConfigTable)Tables[TileCollectorAnimationConfigSchema.TableName]; } }
        public TileDamageBySourceTable TileDamageBySourceTable { get { return (TileDamageBySourceTable)Tables[TileDamageBySourceSchema.TableName]; } }
        public TileDamageConfigTable TileDamageConfigTable { get { return (TileDamageConfigTable)Tables[TileDamageConfigSchema.TableName]; } }
        public TileDestroyDirectionalTable TileDestroyDirectionalTable { get { return (TileDestroyDirectionalTable)Tables[TileDestroyDirectionalSchema.TableName]; } }
        public TileDestroyLineTable TileDestroyLineTable { get { return (TileDestroyLineTable)Tables[TileDestroyLineSchema.TableName]; } }
        public TileDestroyVerticalLineTable TileDestroyVerticalLineTable { get { return (TileDestroyVerticalLineTable)Tables[TileDestroyVerticalLineSchema.TableName]; } }
        public TileEffectConfigTable TileEffectConfigTable { get { return (TileEffectConfigTable)Tables[TileEffectConfigSchema.TableName]; } }
        public TileEffectDamageBySourceTable TileEffectDamageBySourceTable { get { return (TileEffectDamageBySourceTable)Tables[TileEffectDamageBySourceSchema.TableName]; } }
        public TileExplosiveTable TileExplosiveTable { get { return (TileExplosiveTable)Tables[TileExplosiveSchema.TableName]; } }
        public TileMatchConfigTable TileMatchConfigTable { get { return (TileMatchConfigTable)Tables[TileMatchConfigSchema.TableName]; } }
        public TileMimeticTable TileMimeticTable { get { return (TileMimeticTable)Tables[TileMimeticSchema.TableName]; } }
        public TileMoreLessTable TileMoreLessTable { get { return (TileMoreLessTable)Tables[TileMoreLessSchema.TableName]; } }
        public TileSoundConfigTable TileSoundConfigTable { get { return (TileSoundConfigTable)Tables[TileSoundConfigSchema.TableName]; } }
        public TipTable TipTable { get { return (TipTable)Tables[TipSchema.TableName]; } }
        public VideoRewardTable VideoRewardTable { get { return (VideoRewardTable)Tables[VideoRewardSchema.TableName]; } }
        public VideoRewardAddStarsTable VideoRewardAddStarsTable { get { return (VideoRewardAddStarsTable)Tables[VideoRewardAddStarsSchema.TableName]; } }
        public VideoRewardContinueTable VideoRewardContinueTable { get { return (VideoRewardContinueTable)Tables[VideoRewardContinueSchema.TableName]; } }
        public VideoRewardDoubleTable VideoRewardDoubleTable { get { return (VideoRewardDoubleTable)Tables[VideoRewardDoubleSchema.TableName]; } }
        public VideoRewardFillLivesTable VideoRewardFillLivesTable { get { return (VideoRewardFillLivesTable)Tables[VideoRewardFillLivesSchema.TableName]; } }
        public VideoRewardPlacementTable VideoRewardPlacementTable { get { return (VideoRewardPlacementTable)Tables[VideoRewardPlacementSchema.TableName]; } }
        public WhatsNewTable WhatsNewTable { get { return (WhatsNewTable)Tables[WhatsNewSchema.TableName]; } }
        /// <summary>
        /// The WinCondition accessors, like all the others, assume the key is present and the
        /// stored object has the cast type. Both assumptions rest on the matching lines at the end
        /// of the constructor's registration list.
        /// </summary>
        public WinConditionTable WinConditionTable { get { return (WinConditionTable)Tables[WinConditionSchema.TableName]; } }
        public WinConditionCleanBoardTable WinConditionCleanBoardTable { get { return (WinConditionCleanBoardTable)Tables[WinConditionCleanBoardSchema.TableName]; } }
        public WinConditionClearColumnsTable WinConditionClearColumnsTable { get { return (WinConditionClearColumnsTable)Tables[WinConditionClearColumnsSchema.TableName]; } }
        public WinConditionCollectTilesTable WinConditionCollectTilesTable { get { return (WinConditionCollectTilesTable)Tables[WinConditionCollectTilesSchema.TableName]; } }
        public WinConditionDestroyTilesTable WinConditionDestroyTilesTable { get { return (WinConditionDestroyTilesTable)Tables[WinConditionDestroyTilesSchema.TableName]; } }
        public WinConditionEffectConfigTable WinConditionEffectConfigTable { get { return (WinConditionEffectConfigTable)Tables[WinConditionEffectConfigSchema.TableName]; } }
        public WinConditionListenTriggerTable WinConditionListenTriggerTable { get { return (WinConditionListenTriggerTable)Tables[WinConditionListenTriggerSchema.TableName]; } }
        /// <summary>
        /// This is the last typed accessor. A table added to the constructor without a property
        /// here can still be reached through the inherited Tables collection by its schema
        /// TableName, but only as the base type, with a manual cast.
        /// </summary>
        public WinConditionMatchTilesTable WinConditionMatchTilesTable { get { return (WinConditionMatchTilesTable)Tables[WinConditionMatchTilesSchema.TableName]; } }

        /// <summary>
        /// Load reports errors by returning them. A null result means the resource was found and
        /// Import reported no error. A non-null result is either the error built below or whatever
        /// exception Import or the deserializer produced. The notify flag goes unchanged to Import;
        /// key and salt are used only on the binary path.
        /// </summary>
        public System.Exception Load(string path, bool notify = true, bool binary = false, string key = null, string salt = null) {
            // Unity's Resources.Load resolves the path inside a Resources folder, without a file
            // extension. The as cast yields null both when nothing exists at that path and when
            // the asset found is not a TextAsset, so both cases take the same early return below.
            UnityEngine.TextAsset textAsset = UnityEngine.Resources.Load(path) as UnityEngine.TextAsset;

            // This check has to come before any use of textAsset: both branches below read its
            // text or bytes, and would throw NullReferenceException on a missing asset.
            if(textAsset == null) {
                // The ArgumentException is created and returned, not thrown, so a caller that
                // ignores the return value sees no failure. The message includes the database Name
                // and the requested path to show which load failed.
                return new System.ArgumentException(string.Format("Failed to load gameDB {0} at path: {1}", Name, path));
            }

            // Null here stands for success. Every branch below overwrites it with a result from
            // Import or with a caught exception.
            System.Exception exception = null;

            // The binary flag chooses the input format: true reads the asset's raw bytes through
            // the binary deserializer, and false reads the asset's text directly. The caller must
            // set this flag to match how the resource was written.
            if (binary) {
                // Only the binary branch is wrapped in try/catch. An exception thrown by
                // Deserialize, for example on bytes that do not match the given key and salt, or
                // thrown by Import itself, is caught and turned into the return value instead of
                // propagating.
                try {
                    // The data runs through two steps. Deserialize turns the asset bytes, with the
                    // optional key and salt, into input for Import, and Import fills the
                    // registered tables. Import's own return value becomes the result, so an error
                    // it reports without throwing still reaches the caller.
                    exception = Import(GameDBLibrary.BinaryGameDB.Deserialize(textAsset.bytes, key, salt), notify);
                } catch (System.Exception e) {
                    // The caught exception replaces the null result. From the caller's side, a
                    // thrown failure and an error returned by Import look the same.
                    exception = e;
                }
            } else {
                // The text path hands the asset's text to Import and keeps Import's returned
                // error. It has no try/catch, so an exception thrown inside Import on this path
                // leaves Load and reaches the caller.
                exception = Import(textAsset.text, notify);
            }
            // Returns null on success or the exception from whichever step failed. Callers should
            // check the result before reading the typed table properties.
            return exception;
        }

        /// <summary>
        /// UnityLogger adapts the library's abstract Logger to the Unity console. The constructor
        /// installs it as Logger, so the library's messages show up in the Unity editor or player
        /// log.
        /// </summary>
        public class UnityLogger : GameDBLibrary.Logger {
            /// <summary>
            /// The constructor adds nothing to the base Logger and exists only to call it.
            /// </summary>
            public UnityLogger() : base() { }

            /// <summary>
            /// Plain messages go to Debug.Log at normal severity, with the text passed through
            /// unchanged.
            /// </summary>
            public override void Log(string message) {
                UnityEngine.Debug.Log(message);
            }

            /// <summary>
            /// Error messages go to Debug.LogError, so they show as errors in the Unity console
            /// rather than as plain log lines.
            /// </summary>
            public override void LogError(string message) {
                UnityEngine.Debug.LogError(message);
            }

            /// <summary>
            /// The exception object goes to Debug.LogException, which logs the exception itself
            /// rather than a formatted string, so its type and stack trace are kept in the Unity
            /// log.
            /// </summary>
            public override void LogException(System.Exception e) {
                UnityEngine.Debug.LogException(e);
            }
        }
    }
}
