public sealed partial class GameMatcher {

    /// <summary>
    /// Cache for the Acceleration getter. It starts as null because it has no initializer, and that
    /// null is what tells the getter the matcher has not been built yet. After the first read it
    /// holds the one matcher that every later read returns. Because the field is static, that
    /// single matcher is shared by all callers in the process, not built once per context or per
    /// system.
    /// </summary>
    static Entitas.IMatcher<GameEntity> _matcherAcceleration;

    /// <summary>
    /// Cache for the ActionApplied getter. It follows the same build-on-first-read rule, and
    /// nothing here clears it, so once set it keeps the same reference for the rest of the process.
    /// </summary>
    static Entitas.IMatcher<GameEntity> _matcherActionApplied;

    /// <summary>
    /// Cache for Activated. This is a different field from _matcherActive just below, and each
    /// getter builds from its own lookup index. The two matchers therefore select different
    /// entities even though their names are close.
    /// </summary>
    static Entitas.IMatcher<GameEntity> _matcherActivated;

    /// <summary>
    /// Cache for Active. The Active getter fills it on first read and returns it unchanged
    /// afterwards.
    /// </summary>
    static Entitas.IMatcher<GameEntity> _matcherActive;

    /// <summary>
    /// Cache for ActiveListener. This matcher is built from the ActiveListener index, not the
    /// Active index. An entity that carries only the Active component does not satisfy it, and the
    /// reverse is also true.
    /// </summary>
    static Entitas.IMatcher<GameEntity> _matcherActiveListener;

    /// <summary>
    /// The field has no access modifier, so it is private to this class, and all parts of the
    /// partial class share it. Outside code reaches a cached matcher only through a public getter
    /// of the same pattern.
    /// </summary>
    static Entitas.IMatcher<GameEntity> _matcherActiveRemovedListener;

    static Entitas.IMatcher<GameEntity> _matcherAddMovesTile;

    static Entitas.IMatcher<GameEntity> _matcherAICellVisited;

    /// <summary>
    /// The field is left writable, not readonly. The lazy pattern used by the getters assigns it
    /// after construction, which a readonly static field would not allow outside a static
    /// constructor.
    /// </summary>
    static Entitas.IMatcher<GameEntity> _matcherAICleanCells;

    static Entitas.IMatcher<GameEntity> _matcherAIMatcherCell;

    static Entitas.IMatcher<GameEntity> _matcherAim;

    static Entitas.IMatcher<GameEntity> _matcherAimHelper;

    static Entitas.IMatcher<GameEntity> _matcherAiming;

    static Entitas.IMatcher<GameEntity> _matcherAimSections;

    static Entitas.IMatcher<GameEntity> _matcherAISimulatedMimeticColors;

    static Entitas.IMatcher<GameEntity> _matcherAITileIsolatedMatched;

    static Entitas.IMatcher<GameEntity> _matcherAITileMatched;

    static Entitas.IMatcher<GameEntity> _matcherAITileNearbyMatched;

    /// <summary>
    /// The fields are declared in alphabetical order of the component name. That order has no
    /// effect at run time, because each field is independent and is filled only when its own value
    /// is asked for.
    /// </summary>
    static Entitas.IMatcher<GameEntity> _matcherAITileVisited;

    static Entitas.IMatcher<GameEntity> _matcherAlmostThereShowed;

    static Entitas.IMatcher<GameEntity> _matcherAmount;

    static Entitas.IMatcher<GameEntity> _matcherAmountListener;

    static Entitas.IMatcher<GameEntity> _matcherAnalyticsService;

    static Entitas.IMatcher<GameEntity> _matcherAnimation;

    static Entitas.IMatcher<GameEntity> _matcherAnimator;

    static Entitas.IMatcher<GameEntity> _matcherApplicationService;

    static Entitas.IMatcher<GameEntity> _matcherApplyButterflyBooster;

    static Entitas.IMatcher<GameEntity> _matcherApplyExplosiveBooster;

    static Entitas.IMatcher<GameEntity> _matcherApplyMovesBooster;

    static Entitas.IMatcher<GameEntity> _matcherAsset;

    static Entitas.IMatcher<GameEntity> _matcherAttached;

    static Entitas.IMatcher<GameEntity> _matcherAttachedTile;

    static Entitas.IMatcher<GameEntity> _matcherBigMatch;

    static Entitas.IMatcher<GameEntity> _matcherBigMatchListener;

    static Entitas.IMatcher<GameEntity> _matcherBlockerLayer;

    static Entitas.IMatcher<GameEntity> _matcherBlockerTile;

    static Entitas.IMatcher<GameEntity> _matcherBoardAccelerate;

    static Entitas.IMatcher<GameEntity> _matcherBoardActivate;

    /// <summary>
    /// _matcherBoard sits after _matcherBoardActivate only because of the sort order. The two
    /// caches are unrelated, and filling one never fills the other.
    /// </summary>
    static Entitas.IMatcher<GameEntity> _matcherBoard;

    static Entitas.IMatcher<GameEntity> _matcherBoardDestroy;

    static Entitas.IMatcher<GameEntity> _matcherBoardElement;

    static Entitas.IMatcher<GameEntity> _matcherBoardElementListener;

    static Entitas.IMatcher<GameEntity> _matcherBoardElementRemovedListener;

    static Entitas.IMatcher<GameEntity> _matcherBoardFill;

    static Entitas.IMatcher<GameEntity> _matcherBoardFillFinish;

    static Entitas.IMatcher<GameEntity> _matcherBoardId;

    static Entitas.IMatcher<GameEntity> _matcherBoardInitialize;

    static Entitas.IMatcher<GameEntity> _matcherBoardMove;

    static Entitas.IMatcher<GameEntity> _matcherBoardMoveFinish;

    static Entitas.IMatcher<GameEntity> _matcherBoardPosition;

    static Entitas.IMatcher<GameEntity> _matcherBoardService;

    static Entitas.IMatcher<GameEntity> _matcherBoardSpawnSetting;

    static Entitas.IMatcher<GameEntity> _matcherBoardSwitch;

    static Entitas.IMatcher<GameEntity> _matcherBoardSwitchFinish;

    static Entitas.IMatcher<GameEntity> _matcherBoardSwitchMove;

    static Entitas.IMatcher<GameEntity> _matcherBoardSwitchMoveFinish;

    static Entitas.IMatcher<GameEntity> _matcherBoosterButterflyCell;

    /// <summary>
    /// The declared type is the IMatcher&lt;GameEntity&gt; interface. The cache can therefore hold
    /// the concrete Matcher&lt;GameEntity&gt; that the getters build while callers see only the
    /// interface.
    /// </summary>
    static Entitas.IMatcher<GameEntity> _matcherBooster;

    static Entitas.IMatcher<GameEntity> _matcherBoosterExplosiveCell;

    static Entitas.IMatcher<GameEntity> _matcherBoostersShow;

    static Entitas.IMatcher<GameEntity> _matcherBoosterTile;

    static Entitas.IMatcher<GameEntity> _matcherBottomBound;

    static Entitas.IMatcher<GameEntity> _matcherBoundsInitialize;

    static Entitas.IMatcher<GameEntity> _matcherButterflyTile;

    static Entitas.IMatcher<GameEntity> _matcherCameraAdjust;

    static Entitas.IMatcher<GameEntity> _matcherCamera;

    static Entitas.IMatcher<GameEntity> _matcherCameraInitialize;

    static Entitas.IMatcher<GameEntity> _matcherCameraMove;

    static Entitas.IMatcher<GameEntity> _matcherCameraMoveFinish;

    static Entitas.IMatcher<GameEntity> _matcherCameraService;

    static Entitas.IMatcher<GameEntity> _matcherCameraShake;

    static Entitas.IMatcher<GameEntity> _matcherCameraShakeListener;

    static Entitas.IMatcher<GameEntity> _matcherCeil;

    static Entitas.IMatcher<GameEntity> _matcherCellAddTile;

    /// <summary>
    /// _matcherCell and _matcherCellLayer each cache a matcher that requires only its own
    /// component. Entities that hold several of these components match each of those matchers
    /// separately.
    /// </summary>
    static Entitas.IMatcher<GameEntity> _matcherCell;

    static Entitas.IMatcher<GameEntity> _matcherCellCreate;

    static Entitas.IMatcher<GameEntity> _matcherCellDestroy;

    static Entitas.IMatcher<GameEntity> _matcherCellFill;

    static Entitas.IMatcher<GameEntity> _matcherCellLayer;

    static Entitas.IMatcher<GameEntity> _matcherCellLayerList;

    static Entitas.IMatcher<GameEntity> _matcherCellRemoveTile;

    static Entitas.IMatcher<GameEntity> _matcherCharacter;

    static Entitas.IMatcher<GameEntity> _matcherCharacterInitialize;

    static Entitas.IMatcher<GameEntity> _matcherCharacterService;

    static Entitas.IMatcher<GameEntity> _matcherCharacterShow;

    static Entitas.IMatcher<GameEntity> _matcherChargeAmount;

    static Entitas.IMatcher<GameEntity> _matcherCheckMatchEffects;

    static Entitas.IMatcher<GameEntity> _matcherCheckShooterInventory;

    static Entitas.IMatcher<GameEntity> _matcherCleanBoard;

    static Entitas.IMatcher<GameEntity> _matcherCleanBoardWinCondition;

    static Entitas.IMatcher<GameEntity> _matcherClearColumnsWinCondition;

    static Entitas.IMatcher<GameEntity> _matcherClearColumnWinCondition;

    static Entitas.IMatcher<GameEntity> _matcherCollected;

    static Entitas.IMatcher<GameEntity> _matcherCollectTilesWinCondition;

    static Entitas.IMatcher<GameEntity> _matcherCollidable;

    static Entitas.IMatcher<GameEntity> _matcherCollider;

    static Entitas.IMatcher<GameEntity> _matcherCollision;

    static Entitas.IMatcher<GameEntity> _matcherColorChangerTile;

    static Entitas.IMatcher<GameEntity> _matcherCommand;

    static Entitas.IMatcher<GameEntity> _matcherCompleted;

    static Entitas.IMatcher<GameEntity> _matcherConditionsCreate;

    static Entitas.IMatcher<GameEntity> _matcherConditionsInitialize;

    static Entitas.IMatcher<GameEntity> _matcherConsumed;

    static Entitas.IMatcher<GameEntity> _matcherContinueLose;

    static Entitas.IMatcher<GameEntity> _matcherContinueLoseFinish;

    static Entitas.IMatcher<GameEntity> _matcherCurrentLevelBoard;

    static Entitas.IMatcher<GameEntity> _matcherCurrentVisibleRow;

    static Entitas.IMatcher<GameEntity> _matcherCurrentVisibleRowListener;

    static Entitas.IMatcher<GameEntity> _matcherDamage;

    static Entitas.IMatcher<GameEntity> _matcherDamagedByIsolatedMatch;

    static Entitas.IMatcher<GameEntity> _matcherDamagedByMatch;

    static Entitas.IMatcher<GameEntity> _matcherDamagedByPowerUp;

    static Entitas.IMatcher<GameEntity> _matcherDamagedBySpecials;

    static Entitas.IMatcher<GameEntity> _matcherDamaged;

    static Entitas.IMatcher<GameEntity> _matcherDamagedListener;

    static Entitas.IMatcher<GameEntity> _matcherDamagedRemovedListener;

    static Entitas.IMatcher<GameEntity> _matcherDelay;

    static Entitas.IMatcher<GameEntity> _matcherDelayedAddMoves;

    static Entitas.IMatcher<GameEntity> _matcherDelayedAddMovesRemovedListener;

    static Entitas.IMatcher<GameEntity> _matcherDestroyableBlockerTile;

    static Entitas.IMatcher<GameEntity> _matcherDestroyDirectionalLineTile;

    /// <summary>
    /// Each cached matcher requires a single component index. An entity matches as soon as it has
    /// that component, whatever other components it also carries.
    /// </summary>
    static Entitas.IMatcher<GameEntity> _matcherDestroyed;

    static Entitas.IMatcher<GameEntity> _matcherDestroyLayer;

    static Entitas.IMatcher<GameEntity> _matcherDestroyLineTile;

    static Entitas.IMatcher<GameEntity> _matcherDestroySameColorTile;

    static Entitas.IMatcher<GameEntity> _matcherDestroyTilesWinCondition;

    static Entitas.IMatcher<GameEntity> _matcherDestroyVerticalLineTile;

    static Entitas.IMatcher<GameEntity> _matcherDetachableByIsland;

    static Entitas.IMatcher<GameEntity> _matcherDetachable;

    static Entitas.IMatcher<GameEntity> _matcherDirection;

    static Entitas.IMatcher<GameEntity> _matcherEffect;

    static Entitas.IMatcher<GameEntity> _matcherEffectService;

    static Entitas.IMatcher<GameEntity> _matcherEmpty;

    static Entitas.IMatcher<GameEntity> _matcherEmptyListener;

    static Entitas.IMatcher<GameEntity> _matcherEmptyRemovedListener;

    static Entitas.IMatcher<GameEntity> _matcherEnemyLose;

    static Entitas.IMatcher<GameEntity> _matcherEnemyWin;

    static Entitas.IMatcher<GameEntity> _matcherExplosiveTile;

    static Entitas.IMatcher<GameEntity> _matcherFindIsolatedIsland;

    static Entitas.IMatcher<GameEntity> _matcherFinished;

    static Entitas.IMatcher<GameEntity> _matcherForce;

    static Entitas.IMatcher<GameEntity> _matcherGameActivatedListener;

    static Entitas.IMatcher<GameEntity> _matcherGameActivatedRemovedListener;

    static Entitas.IMatcher<GameEntity> _matcherGameDestroyedListener;

    static Entitas.IMatcher<GameEntity> _matcherGameModeStart;

    static Entitas.IMatcher<GameEntity> _matcherGameplayTrigger;

    static Entitas.IMatcher<GameEntity> _matcherGrid;

    static Entitas.IMatcher<GameEntity> _matcherGroupSpawn;

    static Entitas.IMatcher<GameEntity> _matcherHealth;

    static Entitas.IMatcher<GameEntity> _matcherHealthListener;

    static Entitas.IMatcher<GameEntity> _matcherHidden;

    static Entitas.IMatcher<GameEntity> _matcherHiddenLayer;

    static Entitas.IMatcher<GameEntity> _matcherHook;

    static Entitas.IMatcher<GameEntity> _matcherHookLayer;

    static Entitas.IMatcher<GameEntity> _matcherHudInitialize;

    static Entitas.IMatcher<GameEntity> _matcherImpulse;

    static Entitas.IMatcher<GameEntity> _matcherInputService;

    static Entitas.IMatcher<GameEntity> _matcherIslandMatchRule;

    static Entitas.IMatcher<GameEntity> _matcherIsolatedIsland;

    static Entitas.IMatcher<GameEntity> _matcherIsolatedMatched;

    static Entitas.IMatcher<GameEntity> _matcherLanded;

    static Entitas.IMatcher<GameEntity> _matcherLandedListener;

    static Entitas.IMatcher<GameEntity> _matcherLandedRemovedListener;

    static Entitas.IMatcher<GameEntity> _matcherLayerActivate;

    /// <summary>
    /// Names such as Layer, TileLayer and CellLayer each get their own field. The matchers they
    /// cache are not combined into one by this class.
    /// </summary>
    static Entitas.IMatcher<GameEntity> _matcherLayer;

    static Entitas.IMatcher<GameEntity> _matcherLayerCountDownSpecialActions;

    static Entitas.IMatcher<GameEntity> _matcherLayerCreate;

    static Entitas.IMatcher<GameEntity> _matcherLayerDestroyed;

    static Entitas.IMatcher<GameEntity> _matcherLayerDestroyedListener;

    static Entitas.IMatcher<GameEntity> _matcherLeftBound;

    static Entitas.IMatcher<GameEntity> _matcherLevel;

    static Entitas.IMatcher<GameEntity> _matcherLevelConfig;

    static Entitas.IMatcher<GameEntity> _matcherLevelFinish;

    static Entitas.IMatcher<GameEntity> _matcherLevelInitialize;

    static Entitas.IMatcher<GameEntity> _matcherLevelLose;

    static Entitas.IMatcher<GameEntity> _matcherLevelRechargablePowerUpData;

    static Entitas.IMatcher<GameEntity> _matcherLevelService;

    static Entitas.IMatcher<GameEntity> _matcherLevelWin;

    static Entitas.IMatcher<GameEntity> _matcherLifeTime;

    static Entitas.IMatcher<GameEntity> _matcherListenTriggerWinCondition;

    static Entitas.IMatcher<GameEntity> _matcherLookAt;

    static Entitas.IMatcher<GameEntity> _matcherLoseConditionActivate;

    static Entitas.IMatcher<GameEntity> _matcherLoseConditionComplete;

    static Entitas.IMatcher<GameEntity> _matcherLoseCondition;

    static Entitas.IMatcher<GameEntity> _matcherLoseConditionCreate;

    static Entitas.IMatcher<GameEntity> _matcherLoseConditionEffectConfig;

    static Entitas.IMatcher<GameEntity> _matcherLoseConditionFinish;

    static Entitas.IMatcher<GameEntity> _matcherLoseConditionUpdate;

    static Entitas.IMatcher<GameEntity> _matcherLoseConditionUpdateListener;

    static Entitas.IMatcher<GameEntity> _matcherMatch;

    static Entitas.IMatcher<GameEntity> _matcherMatchCount;

    static Entitas.IMatcher<GameEntity> _matcherMatchedByAny;

    static Entitas.IMatcher<GameEntity> _matcherMatchedByColor;

    static Entitas.IMatcher<GameEntity> _matcherMatchedByNeighbours;

    static Entitas.IMatcher<GameEntity> _matcherMatchedByNone;

    static Entitas.IMatcher<GameEntity> _matcherMatchedBySource;

    static Entitas.IMatcher<GameEntity> _matcherMatchedByTypeAndColor;

    static Entitas.IMatcher<GameEntity> _matcherMatchedByType;

    /// <summary>
    /// Listener and RemovedListener fields, such as those beside _matcherMatched, are separate
    /// caches with their own component indices. Matching one says nothing about the others.
    /// </summary>
    static Entitas.IMatcher<GameEntity> _matcherMatched;

    static Entitas.IMatcher<GameEntity> _matcherMatchedListener;

    static Entitas.IMatcher<GameEntity> _matcherMatchesFinderService;

    static Entitas.IMatcher<GameEntity> _matcherMatchFinderBlocker;

    static Entitas.IMatcher<GameEntity> _matcherMatchListener;

    static Entitas.IMatcher<GameEntity> _matcherMatchRule;

    static Entitas.IMatcher<GameEntity> _matcherMatchTilesWinCondition;

    static Entitas.IMatcher<GameEntity> _matcherMaxVelocity;

    static Entitas.IMatcher<GameEntity> _matcherMimeticTile;

    static Entitas.IMatcher<GameEntity> _matcherMimeticV2Tile;

    static Entitas.IMatcher<GameEntity> _matcherMissionCheck;

    static Entitas.IMatcher<GameEntity> _matcherMoreLessTile;

    static Entitas.IMatcher<GameEntity> _matcherMovable;

    static Entitas.IMatcher<GameEntity> _matcherMovableListener;

    static Entitas.IMatcher<GameEntity> _matcherMove;

    static Entitas.IMatcher<GameEntity> _matcherMovesCountDownLayer;

    static Entitas.IMatcher<GameEntity> _matcherMovesLoseCondition;

    static Entitas.IMatcher<GameEntity> _matcherMovingToBoardPosition;

    static Entitas.IMatcher<GameEntity> _matcherMultipleLayer;

    static Entitas.IMatcher<GameEntity> _matcherNearbyMatched;

    static Entitas.IMatcher<GameEntity> _matcherNearbyMatchedListener;

    static Entitas.IMatcher<GameEntity> _matcherNearbyMatchedRemovedListener;

    static Entitas.IMatcher<GameEntity> _matcherNeighbours;

    static Entitas.IMatcher<GameEntity> _matcherNeighbourTileMatchAction;

    static Entitas.IMatcher<GameEntity> _matcherNextBoardInitialize;

    static Entitas.IMatcher<GameEntity> _matcherNonAttachable;

    static Entitas.IMatcher<GameEntity> _matcherNotReady;

    static Entitas.IMatcher<GameEntity> _matcherParent;

    static Entitas.IMatcher<GameEntity> _matcherPartyTime;

    static Entitas.IMatcher<GameEntity> _matcherPartyTimeRemovedListener;

    static Entitas.IMatcher<GameEntity> _matcherPartyTimeTile;

    static Entitas.IMatcher<GameEntity> _matcherPartyTimeTileListener;

    static Entitas.IMatcher<GameEntity> _matcherPhysics;

    static Entitas.IMatcher<GameEntity> _matcherPhysicService;

    static Entitas.IMatcher<GameEntity> _matcherPosition;

    static Entitas.IMatcher<GameEntity> _matcherPositionListener;

    static Entitas.IMatcher<GameEntity> _matcherPowerUpActivate;

    static Entitas.IMatcher<GameEntity> _matcherPowerUpActivateListener;

    static Entitas.IMatcher<GameEntity> _matcherPowerUpAimHelper;

    static Entitas.IMatcher<GameEntity> _matcherPowerUpAimHelperCreator;

    static Entitas.IMatcher<GameEntity> _matcherPowerUpCapacity;

    /// <summary>
    /// Holding one cached instance per component lets repeated requests for the same matcher avoid
    /// new allocations. After the first read, asking again costs only a null check and a field
    /// read.
    /// </summary>
    static Entitas.IMatcher<GameEntity> _matcherPowerUp;

    static Entitas.IMatcher<GameEntity> _matcherPowerUpDisable;

    static Entitas.IMatcher<GameEntity> _matcherPowerUpDisableListener;

    static Entitas.IMatcher<GameEntity> _matcherPowerUpService;

    static Entitas.IMatcher<GameEntity> _matcherPowerUpTile;

    static Entitas.IMatcher<GameEntity> _matcherRange;

    static Entitas.IMatcher<GameEntity> _matcherRawCollision;

    static Entitas.IMatcher<GameEntity> _matcherRebound;

    static Entitas.IMatcher<GameEntity> _matcherReboundListener;

    static Entitas.IMatcher<GameEntity> _matcherReboundRemovedListener;

    static Entitas.IMatcher<GameEntity> _matcherRechargablePowerUp;

    static Entitas.IMatcher<GameEntity> _matcherRechargableRule;

    static Entitas.IMatcher<GameEntity> _matcherRescueTile;

    static Entitas.IMatcher<GameEntity> _matcherRightBound;

    static Entitas.IMatcher<GameEntity> _matcherScale;

    static Entitas.IMatcher<GameEntity> _matcherScore;

    static Entitas.IMatcher<GameEntity> _matcherScoreService;

    static Entitas.IMatcher<GameEntity> _matcherSegment;

    static Entitas.IMatcher<GameEntity> _matcherSelected;

    static Entitas.IMatcher<GameEntity> _matcherSelectedEntity;

    static Entitas.IMatcher<GameEntity> _matcherSelectedEntityListener;

    static Entitas.IMatcher<GameEntity> _matcherShape;

    static Entitas.IMatcher<GameEntity> _matcherShoot;

    static Entitas.IMatcher<GameEntity> _matcherShooterAddTile;

    static Entitas.IMatcher<GameEntity> _matcherShooterAimCancel;

    static Entitas.IMatcher<GameEntity> _matcherShooterAim;

    static Entitas.IMatcher<GameEntity> _matcherShooterChangeTile;

    static Entitas.IMatcher<GameEntity> _matcherShooterChangeTileListener;

    static Entitas.IMatcher<GameEntity> _matcherShooterCheckInventory;

    static Entitas.IMatcher<GameEntity> _matcherShooter;

    static Entitas.IMatcher<GameEntity> _matcherShooterFillInventory;

    static Entitas.IMatcher<GameEntity> _matcherShooterHide;

    static Entitas.IMatcher<GameEntity> _matcherShooterInitialize;

    static Entitas.IMatcher<GameEntity> _matcherShooterInventory;

    static Entitas.IMatcher<GameEntity> _matcherShooterInventoryListener;

    static Entitas.IMatcher<GameEntity> _matcherShooterRefresh;

    static Entitas.IMatcher<GameEntity> _matcherShooterRemoveTile;

    static Entitas.IMatcher<GameEntity> _matcherShooterRemoveTileListener;

    static Entitas.IMatcher<GameEntity> _matcherShooterService;

    static Entitas.IMatcher<GameEntity> _matcherShooterShoot;

    static Entitas.IMatcher<GameEntity> _matcherShooterShootListener;

    static Entitas.IMatcher<GameEntity> _matcherShooterShow;

    static Entitas.IMatcher<GameEntity> _matcherShooterSpawn;

    static Entitas.IMatcher<GameEntity> _matcherShooterTile;

    static Entitas.IMatcher<GameEntity> _matcherShooterTileListener;

    static Entitas.IMatcher<GameEntity> _matcherShooterTilePath;

    static Entitas.IMatcher<GameEntity> _matcherShooterTileRemovedListener;

    static Entitas.IMatcher<GameEntity> _matcherShowBooster;

    static Entitas.IMatcher<GameEntity> _matcherShowBoosterListener;

    static Entitas.IMatcher<GameEntity> _matcherShowButterflyBooster;

    static Entitas.IMatcher<GameEntity> _matcherShowExplosiveBooster;

    static Entitas.IMatcher<GameEntity> _matcherShowMoreInventoryBooster;

    static Entitas.IMatcher<GameEntity> _matcherShowMovesBooster;

    static Entitas.IMatcher<GameEntity> _matcherShowPopulatingEffect;

    static Entitas.IMatcher<GameEntity> _matcherShowPopulatingEffectListener;

    static Entitas.IMatcher<GameEntity> _matcherShowPopulatingEffectRemovedListener;

    static Entitas.IMatcher<GameEntity> _matcherShowTile;

    static Entitas.IMatcher<GameEntity> _matcherSoundService;

    /// <summary>
    /// _matcherSource and _matcherSourceListener are built from different lookup entries. Code that
    /// needs entities holding both components has to combine them itself, since each field here
    /// covers exactly one component.
    /// </summary>
    static Entitas.IMatcher<GameEntity> _matcherSource;

    static Entitas.IMatcher<GameEntity> _matcherSourceListener;

    static Entitas.IMatcher<GameEntity> _matcherSpawnRule;

    static Entitas.IMatcher<GameEntity> _matcherSpecialActions;

    static Entitas.IMatcher<GameEntity> _matcherSpecialMatchRule;

    static Entitas.IMatcher<GameEntity> _matcherSpecialTile;

    static Entitas.IMatcher<GameEntity> _matcherSpecialTileMatchAction;

    static Entitas.IMatcher<GameEntity> _matcherStageActivate;

    static Entitas.IMatcher<GameEntity> _matcherStageAdjust;

    static Entitas.IMatcher<GameEntity> _matcherStage;

    static Entitas.IMatcher<GameEntity> _matcherStageCreate;

    static Entitas.IMatcher<GameEntity> _matcherStageDestroy;

    static Entitas.IMatcher<GameEntity> _matcherStageElement;

    static Entitas.IMatcher<GameEntity> _matcherStageElementData;

    static Entitas.IMatcher<GameEntity> _matcherStageElementListener;

    static Entitas.IMatcher<GameEntity> _matcherStageInitialize;

    static Entitas.IMatcher<GameEntity> _matcherStageObstacleData;

    static Entitas.IMatcher<GameEntity> _matcherStartDelayedMatch;

    static Entitas.IMatcher<GameEntity> _matcherStartMatch;

    static Entitas.IMatcher<GameEntity> _matcherSwitchBoard;

    static Entitas.IMatcher<GameEntity> _matcherSwitchTargetReached;

    static Entitas.IMatcher<GameEntity> _matcherSync;

    static Entitas.IMatcher<GameEntity> _matcherSyncRemovedListener;

    static Entitas.IMatcher<GameEntity> _matcherTargetCell;

    static Entitas.IMatcher<GameEntity> _matcherTarget;

    static Entitas.IMatcher<GameEntity> _matcherTargetReached;

    static Entitas.IMatcher<GameEntity> _matcherTemplate;

    static Entitas.IMatcher<GameEntity> _matcherTileAttach;

    static Entitas.IMatcher<GameEntity> _matcherTileChangeDirection;

    static Entitas.IMatcher<GameEntity> _matcherTileCollect;

    static Entitas.IMatcher<GameEntity> _matcherTileCollectListener;

    static Entitas.IMatcher<GameEntity> _matcherTileCollectorData;

    static Entitas.IMatcher<GameEntity> _matcherTileCollectorZoneShow;

    static Entitas.IMatcher<GameEntity> _matcherTileCollectorZoneShowListener;

    /// <summary>
    /// _matcherTile is a separate cache from the many Tile-prefixed fields around it. Each of those
    /// is filled from its own lookup index and only when its own value is requested.
    /// </summary>
    static Entitas.IMatcher<GameEntity> _matcherTile;

    static Entitas.IMatcher<GameEntity> _matcherTileCreateByBooster;

    static Entitas.IMatcher<GameEntity> _matcherTileCreateByCell;

    static Entitas.IMatcher<GameEntity> _matcherTileCreateByPartyTime;

    static Entitas.IMatcher<GameEntity> _matcherTileCreateByShooter;

    static Entitas.IMatcher<GameEntity> _matcherTileDamage;

    static Entitas.IMatcher<GameEntity> _matcherTileDestroy;

    static Entitas.IMatcher<GameEntity> _matcherTileDestroyListener;

    static Entitas.IMatcher<GameEntity> _matcherTileDetach;

    static Entitas.IMatcher<GameEntity> _matcherTileDirectionalDirection;

    static Entitas.IMatcher<GameEntity> _matcherTileDirectionalSpecialActions;

    static Entitas.IMatcher<GameEntity> _matcherTileEffectDestiny;

    static Entitas.IMatcher<GameEntity> _matcherTileFollowPath;

    static Entitas.IMatcher<GameEntity> _matcherTileFollowPathFinish;

    static Entitas.IMatcher<GameEntity> _matcherTileIsolatedMatched;

    static Entitas.IMatcher<GameEntity> _matcherTileLayer;

    static Entitas.IMatcher<GameEntity> _matcherTileLayerList;

    static Entitas.IMatcher<GameEntity> _matcherTileMatch;

    static Entitas.IMatcher<GameEntity> _matcherTileMoreLessSpecialActions;

    static Entitas.IMatcher<GameEntity> _matcherTileMoveFinish;

    static Entitas.IMatcher<GameEntity> _matcherTileMoveToBoardPosition;

    static Entitas.IMatcher<GameEntity> _matcherTileMoveToPosition;

    static Entitas.IMatcher<GameEntity> _matcherTileScore;

    static Entitas.IMatcher<GameEntity> _matcherTimeService;

    static Entitas.IMatcher<GameEntity> _matcherTopBound;

    static Entitas.IMatcher<GameEntity> _matcherTypeChangerTile;

    static Entitas.IMatcher<GameEntity> _matcherVelocity;

    static Entitas.IMatcher<GameEntity> _matcherView;

    static Entitas.IMatcher<GameEntity> _matcherViewService;

    static Entitas.IMatcher<GameEntity> _matcherVisible;

    static Entitas.IMatcher<GameEntity> _matcherVisited;

    static Entitas.IMatcher<GameEntity> _matcherWinConditionActivate;

    static Entitas.IMatcher<GameEntity> _matcherWinConditionCell;

    static Entitas.IMatcher<GameEntity> _matcherWinConditionCellListener;

    static Entitas.IMatcher<GameEntity> _matcherWinConditionCellRemovedListener;

    static Entitas.IMatcher<GameEntity> _matcherWinConditionComplete;

    /// <summary>
    /// _matcherWinCondition and the WinCondition fields around it follow the same rule. Each field
    /// starts null and caches one single-component matcher once it is built.
    /// </summary>
    static Entitas.IMatcher<GameEntity> _matcherWinCondition;

    static Entitas.IMatcher<GameEntity> _matcherWinConditionCreate;

    static Entitas.IMatcher<GameEntity> _matcherWinConditionDeactivate;

    static Entitas.IMatcher<GameEntity> _matcherWinConditionEffect;

    static Entitas.IMatcher<GameEntity> _matcherWinConditionEffectConfig;

    static Entitas.IMatcher<GameEntity> _matcherWinConditionFinish;

    static Entitas.IMatcher<GameEntity> _matcherWinConditionUpdate;

    static Entitas.IMatcher<GameEntity> _matcherWinConditionUpdateListener;

    static Entitas.IMatcher<GameEntity> _matcherYouDidIt;

    /// <summary>
    /// The last cache in the list uses the same pattern as the first: no initializer, null until
    /// built, then reused for every later read.
    /// </summary>
    static Entitas.IMatcher<GameEntity> _matcherYouDidItListener;

    /// <summary>
    /// Builds the Acceleration matcher on first use and returns the cached instance afterwards. On
    /// the first call, _matcherAcceleration is null, so the matcher is created, given readable
    /// component names, stored and returned. On a second call the field is no longer null, the
    /// block is skipped, and the same reference comes back. Callers can therefore compare or key on
    /// the returned object and rely on it staying the same.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> Acceleration {
        get {
            // Only a null field leads to building a matcher. A field that has already been filled
            // skips straight to the return.
            if (_matcherAcceleration == null) {
                // AllOf with one index yields a matcher that any entity carrying the Acceleration
                // component satisfies. AllOf returns an interface type, so the result is cast to
                // the concrete Matcher<GameEntity> to reach the settable componentNames member on
                // the next line.
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.Acceleration);
                // Attaching the lookup's name table lets the matcher print component names instead
                // of bare numeric indices when it is turned into text, for example in logs or
                // debug views. Matching itself still works on the index alone.
                matcher.componentNames = GameComponentsLookup.componentNames;
                // The store happens only after componentNames is set, so every read that finds the
                // field non-null gets a matcher that is already fully set up.
                _matcherAcceleration = matcher;
            }

            // On every call after the first, this line runs directly without any allocation.
            return _matcherAcceleration;
        }
    }

    /// <summary>
    /// Same lazy build-and-cache pattern as Acceleration, here for the ActionApplied component. The
    /// first read fills _matcherActionApplied, and later reads return that same object.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> ActionApplied {
        get {
            if (_matcherActionApplied == null) {
                // The matcher is keyed on GameComponentsLookup.ActionApplied. Entities that have
                // that component match, and no other component is required.
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.ActionApplied);
                // The same shared name table is attached here as in every other getter shown. All
                // of these matchers therefore print component names using one common table.
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherActionApplied = matcher;
            }

            // Returns the cached ActionApplied matcher, whether it was just built or was built by
            // an earlier call.
            return _matcherActionApplied;
        }
    }

    /// <summary>
    /// Lazily builds and caches the matcher for the Activated component in _matcherActivated. This
    /// getter is separate from Active below, and each keeps its own cache and index.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> Activated {
        get {
            if (_matcherActivated == null) {
                // Built from GameComponentsLookup.Activated. Confusing this with the Active getter
                // would select a different set of entities.
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.Activated);
                matcher.componentNames = GameComponentsLookup.componentNames;
                // The assignment to the field comes last. Until it runs, the field stays null and
                // another read would still take the build path.
                _matcherActivated = matcher;
            }

            // Returns the single Activated matcher held in _matcherActivated.
            return _matcherActivated;
        }
    }

    /// <summary>
    /// Lazily builds and caches the matcher for the Active component. As with the other getters,
    /// the first read allocates and later reads return the stored object.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> Active {
        get {
            if (_matcherActive == null) {
                // Uses GameComponentsLookup.Active, so an entity must carry the Active component
                // to match. Carrying only Activated or ActiveListener is not enough.
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.Active);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherActive = matcher;
            }

            // Returns the cached Active matcher from _matcherActive.
            return _matcherActive;
        }
    }

    /// <summary>
    /// Lazily builds and caches the matcher for the ActiveListener component. It selects entities
    /// by that listener component alone, independent of whether they also have Active.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> ActiveListener {
        get {
            if (_matcherActiveListener == null) {
                // Keyed on GameComponentsLookup.ActiveListener. An entity holding both
                // ActiveListener and Active matches here because of the first of these, and its
                // Active component plays no part.
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.ActiveListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                // Once stored, _matcherActiveListener is what every later call to this getter
                // receives.
                _matcherActiveListener = matcher;
            }

            // Returns the cached ActiveListener matcher. This is the last getter in the class, and
            // it follows the same pattern as the first.
            return _matcherActiveListener;
        }
    }

}
