public sealed partial class GameMatcher {

    /// <summary>
    /// Lazily builds and caches the matcher for entities holding the ShooterTileRemovedListener
    /// component. Every property in this part of the class follows the same steps, each with its
    /// own component index and its own cache field.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> ShooterTileRemovedListener {
        get {
            // A null cache means no caller has asked yet. The first get builds the matcher, and
            // each later get skips this block and returns the stored object.
            if (_matcherShooterTileRemovedListener == null) {
                // AllOf with one component index matches any GameEntity that has that component,
                // whatever else it carries. The cast to the concrete Matcher type is needed
                // because componentNames is set on the class, not on the interface AllOf returns.
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.ShooterTileRemovedListener);
                // Sharing the lookup's name table lets the matcher show component names instead of
                // bare indices when it is turned into text, as in logs or debugger views.
                matcher.componentNames = GameComponentsLookup.componentNames;
                // The matcher is cached only after componentNames is assigned, so the stored
                // object is already fully set up when it is first handed out.
                _matcherShooterTileRemovedListener = matcher;
            }

            // After the first call this returns the same instance every time, so callers that
            // store or compare it share one object.
            return _matcherShooterTileRemovedListener;
        }
    }

    /// <summary>
    /// Same lazy pattern for ShowBooster: the first read creates a one-index AllOf matcher, and
    /// later reads reuse the cached one.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> ShowBooster {
        get {
            if (_matcherShowBooster == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.ShowBooster);
                // Matching does not depend on this assignment; it only affects how the matcher is
                // printed. Without it, the text form would fall back to numeric indices.
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherShowBooster = matcher;
            }

            return _matcherShowBooster;
        }
    }

    /// <summary>
    /// Matches entities with the ShowBoosterListener component. Holding that one component is
    /// enough, since AllOf is given only this index.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> ShowBoosterListener {
        get {
            if (_matcherShowBoosterListener == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.ShowBoosterListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherShowBoosterListener = matcher;
            }

            return _matcherShowBoosterListener;
        }
    }

    /// <summary>
    /// Cached matcher for the ShowButterflyBooster component, created on first access and reused
    /// afterwards.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> ShowButterflyBooster {
        get {
            if (_matcherShowButterflyBooster == null) {
                // The index comes from GameComponentsLookup, and componentNames comes from the
                // same table. This keeps the name shown at that index aligned with the component
                // this matcher tests.
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.ShowButterflyBooster);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherShowButterflyBooster = matcher;
            }

            return _matcherShowButterflyBooster;
        }
    }

    /// <summary>
    /// Matcher for entities carrying ShowExplosiveBooster. It is built once on demand and then
    /// returned from the cache field.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> ShowExplosiveBooster {
        get {
            if (_matcherShowExplosiveBooster == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.ShowExplosiveBooster);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherShowExplosiveBooster = matcher;
            }

            return _matcherShowExplosiveBooster;
        }
    }

    /// <summary>
    /// Returns the single cached AllOf matcher for ShowMoreInventoryBooster, building it the first
    /// time this getter runs.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> ShowMoreInventoryBooster {
        get {
            if (_matcherShowMoreInventoryBooster == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.ShowMoreInventoryBooster);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherShowMoreInventoryBooster = matcher;
            }

            return _matcherShowMoreInventoryBooster;
        }
    }

    /// <summary>
    /// Lazily created matcher over the ShowMovesBooster component alone. Entities match as soon as
    /// they have it, regardless of their other components.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> ShowMovesBooster {
        get {
            if (_matcherShowMovesBooster == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.ShowMovesBooster);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherShowMovesBooster = matcher;
            }

            return _matcherShowMovesBooster;
        }
    }

    /// <summary>
    /// Matcher for ShowPopulatingEffect. The null check keeps construction to the first read.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> ShowPopulatingEffect {
        get {
            if (_matcherShowPopulatingEffect == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.ShowPopulatingEffect);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherShowPopulatingEffect = matcher;
            }

            return _matcherShowPopulatingEffect;
        }
    }

    /// <summary>
    /// Matches entities that have the ShowPopulatingEffectListener component. The matcher instance
    /// is built once and cached.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> ShowPopulatingEffectListener {
        get {
            if (_matcherShowPopulatingEffectListener == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.ShowPopulatingEffectListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherShowPopulatingEffectListener = matcher;
            }

            return _matcherShowPopulatingEffectListener;
        }
    }

    /// <summary>
    /// Cached one-component matcher for ShowPopulatingEffectRemovedListener. It follows the same
    /// build-then-store order as the other getters.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> ShowPopulatingEffectRemovedListener {
        get {
            if (_matcherShowPopulatingEffectRemovedListener == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.ShowPopulatingEffectRemovedListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                // Assigning the cache last means a read that finds it non-null always gets a
                // matcher whose componentNames is already set.
                _matcherShowPopulatingEffectRemovedListener = matcher;
            }

            return _matcherShowPopulatingEffectRemovedListener;
        }
    }

    /// <summary>
    /// Matcher for the ShowTile component, created lazily and reused across calls.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> ShowTile {
        get {
            if (_matcherShowTile == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.ShowTile);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherShowTile = matcher;
            }

            return _matcherShowTile;
        }
    }

    /// <summary>
    /// Matches every GameEntity holding the SoundService component. Like the rest, it is created on
    /// first access and then served from its field.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> SoundService {
        get {
            if (_matcherSoundService == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.SoundService);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherSoundService = matcher;
            }

            return _matcherSoundService;
        }
    }

    /// <summary>
    /// Lazily built AllOf matcher for the Source component.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> Source {
        get {
            if (_matcherSource == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.Source);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherSource = matcher;
            }

            return _matcherSource;
        }
    }

    /// <summary>
    /// Cached matcher for SourceListener. Only the presence of that component is tested.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> SourceListener {
        get {
            if (_matcherSourceListener == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.SourceListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherSourceListener = matcher;
            }

            return _matcherSourceListener;
        }
    }

    /// <summary>
    /// Matcher for SpawnRule, built once on demand. Later calls return the stored instance
    /// untouched.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> SpawnRule {
        get {
            if (_matcherSpawnRule == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.SpawnRule);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherSpawnRule = matcher;
            }

            return _matcherSpawnRule;
        }
    }

    /// <summary>
    /// One-index matcher over SpecialActions, cached after its first construction.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> SpecialActions {
        get {
            if (_matcherSpecialActions == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.SpecialActions);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherSpecialActions = matcher;
            }

            return _matcherSpecialActions;
        }
    }

    /// <summary>
    /// Matches entities with the SpecialMatchRule component. It is built the first time the
    /// property is read.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> SpecialMatchRule {
        get {
            if (_matcherSpecialMatchRule == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.SpecialMatchRule);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherSpecialMatchRule = matcher;
            }

            return _matcherSpecialMatchRule;
        }
    }

    /// <summary>
    /// Cached AllOf matcher for SpecialTile. Any entity that has this component passes it.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> SpecialTile {
        get {
            if (_matcherSpecialTile == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.SpecialTile);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherSpecialTile = matcher;
            }

            return _matcherSpecialTile;
        }
    }

    /// <summary>
    /// Matcher for SpecialTileMatchAction, lazily created and then reused.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> SpecialTileMatchAction {
        get {
            if (_matcherSpecialTileMatchAction == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.SpecialTileMatchAction);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherSpecialTileMatchAction = matcher;
            }

            return _matcherSpecialTileMatchAction;
        }
    }

    /// <summary>
    /// Returns the cached matcher for StageActivate, creating it on the first read.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> StageActivate {
        get {
            if (_matcherStageActivate == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.StageActivate);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherStageActivate = matcher;
            }

            return _matcherStageActivate;
        }
    }

    /// <summary>
    /// Lazily built matcher for the StageAdjust component alone.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> StageAdjust {
        get {
            if (_matcherStageAdjust == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.StageAdjust);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherStageAdjust = matcher;
            }

            return _matcherStageAdjust;
        }
    }

    /// <summary>
    /// Matcher for the Stage component. Construction happens once, and later reads skip straight to
    /// the return.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> Stage {
        get {
            if (_matcherStage == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.Stage);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherStage = matcher;
            }

            return _matcherStage;
        }
    }

    /// <summary>
    /// Cached one-component matcher for StageCreate.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> StageCreate {
        get {
            if (_matcherStageCreate == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.StageCreate);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherStageCreate = matcher;
            }

            return _matcherStageCreate;
        }
    }

    /// <summary>
    /// Matches every GameEntity holding StageDestroy. The instance is built on demand and stored in
    /// its field.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> StageDestroy {
        get {
            if (_matcherStageDestroy == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.StageDestroy);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherStageDestroy = matcher;
            }

            return _matcherStageDestroy;
        }
    }

    /// <summary>
    /// Lazily created AllOf matcher for StageElement.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> StageElement {
        get {
            if (_matcherStageElement == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.StageElement);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherStageElement = matcher;
            }

            return _matcherStageElement;
        }
    }

    /// <summary>
    /// Matcher for StageElementData, built on the first access and returned from the cache
    /// afterwards.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> StageElementData {
        get {
            if (_matcherStageElementData == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.StageElementData);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherStageElementData = matcher;
            }

            return _matcherStageElementData;
        }
    }

    /// <summary>
    /// Cached matcher for the StageElementListener component.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> StageElementListener {
        get {
            if (_matcherStageElementListener == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.StageElementListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherStageElementListener = matcher;
            }

            return _matcherStageElementListener;
        }
    }

    /// <summary>
    /// Matches entities carrying StageInitialize. It is created on first use.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> StageInitialize {
        get {
            if (_matcherStageInitialize == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.StageInitialize);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherStageInitialize = matcher;
            }

            return _matcherStageInitialize;
        }
    }

    /// <summary>
    /// One-index matcher for StageObstacleData, constructed lazily and then reused.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> StageObstacleData {
        get {
            if (_matcherStageObstacleData == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.StageObstacleData);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherStageObstacleData = matcher;
            }

            return _matcherStageObstacleData;
        }
    }

    /// <summary>
    /// Cached matcher for StartDelayedMatch. It is set up with componentNames before it is stored.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> StartDelayedMatch {
        get {
            if (_matcherStartDelayedMatch == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.StartDelayedMatch);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherStartDelayedMatch = matcher;
            }

            return _matcherStartDelayedMatch;
        }
    }

    /// <summary>
    /// Lazily built matcher for the StartMatch component.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> StartMatch {
        get {
            if (_matcherStartMatch == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.StartMatch);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherStartMatch = matcher;
            }

            return _matcherStartMatch;
        }
    }

    /// <summary>
    /// Matcher over SwitchBoard alone. Any entity with that component matches, however many other
    /// components it has.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> SwitchBoard {
        get {
            if (_matcherSwitchBoard == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.SwitchBoard);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherSwitchBoard = matcher;
            }

            return _matcherSwitchBoard;
        }
    }

    /// <summary>
    /// Cached AllOf matcher for SwitchTargetReached.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> SwitchTargetReached {
        get {
            if (_matcherSwitchTargetReached == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.SwitchTargetReached);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherSwitchTargetReached = matcher;
            }

            return _matcherSwitchTargetReached;
        }
    }

    /// <summary>
    /// Matcher for the Sync component, created on first access.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> Sync {
        get {
            if (_matcherSync == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.Sync);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherSync = matcher;
            }

            return _matcherSync;
        }
    }

    /// <summary>
    /// Cached matcher for SyncRemovedListener, following the same null-check, build, name and store
    /// steps as the other getters.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> SyncRemovedListener {
        get {
            if (_matcherSyncRemovedListener == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.SyncRemovedListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherSyncRemovedListener = matcher;
            }

            return _matcherSyncRemovedListener;
        }
    }

    /// <summary>
    /// Lazily created matcher for TargetCell.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> TargetCell {
        get {
            if (_matcherTargetCell == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.TargetCell);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherTargetCell = matcher;
            }

            return _matcherTargetCell;
        }
    }

    /// <summary>
    /// Matches entities holding the Target component. It is built once and reused afterwards.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> Target {
        get {
            if (_matcherTarget == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.Target);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherTarget = matcher;
            }

            return _matcherTarget;
        }
    }

    /// <summary>
    /// Cached one-index matcher for TargetReached.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> TargetReached {
        get {
            if (_matcherTargetReached == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.TargetReached);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherTargetReached = matcher;
            }

            return _matcherTargetReached;
        }
    }

    /// <summary>
    /// Matcher for the Template component, created lazily.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> Template {
        get {
            if (_matcherTemplate == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.Template);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherTemplate = matcher;
            }

            return _matcherTemplate;
        }
    }

    /// <summary>
    /// Cached AllOf matcher for TileAttach. It is returned unchanged on every call after the first.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> TileAttach {
        get {
            if (_matcherTileAttach == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.TileAttach);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherTileAttach = matcher;
            }

            return _matcherTileAttach;
        }
    }


    /// <summary>
    /// Lazily built matcher for TileChangeDirection.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> TileChangeDirection {
        get {
            if (_matcherTileChangeDirection == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.TileChangeDirection);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherTileChangeDirection = matcher;
            }

            return _matcherTileChangeDirection;
        }
    }

    /// <summary>
    /// Matcher for entities with the TileCollect component, cached after first construction.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> TileCollect {
        get {
            if (_matcherTileCollect == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.TileCollect);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherTileCollect = matcher;
            }

            return _matcherTileCollect;
        }
    }

    /// <summary>
    /// Cached matcher for TileCollectListener.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> TileCollectListener {
        get {
            if (_matcherTileCollectListener == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.TileCollectListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherTileCollectListener = matcher;
            }

            return _matcherTileCollectListener;
        }
    }

    /// <summary>
    /// Matches entities holding TileCollectorData. It is created on demand.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> TileCollectorData {
        get {
            if (_matcherTileCollectorData == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.TileCollectorData);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherTileCollectorData = matcher;
            }

            return _matcherTileCollectorData;
        }
    }

    /// <summary>
    /// Lazily built AllOf matcher for TileCollectorZoneShow.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> TileCollectorZoneShow {
        get {
            if (_matcherTileCollectorZoneShow == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.TileCollectorZoneShow);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherTileCollectorZoneShow = matcher;
            }

            return _matcherTileCollectorZoneShow;
        }
    }

    /// <summary>
    /// Cached matcher for the TileCollectorZoneShowListener component.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> TileCollectorZoneShowListener {
        get {
            if (_matcherTileCollectorZoneShowListener == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.TileCollectorZoneShowListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherTileCollectorZoneShowListener = matcher;
            }

            return _matcherTileCollectorZoneShowListener;
        }
    }

    /// <summary>
    /// Matcher for the Tile component by itself. Every entity that has Tile matches, including ones
    /// that also carry any of the other Tile-prefixed components.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> Tile {
        get {
            if (_matcherTile == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.Tile);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherTile = matcher;
            }

            return _matcherTile;
        }
    }

    /// <summary>
    /// Lazily created matcher for TileCreateByBooster.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> TileCreateByBooster {
        get {
            if (_matcherTileCreateByBooster == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.TileCreateByBooster);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherTileCreateByBooster = matcher;
            }

            return _matcherTileCreateByBooster;
        }
    }

    /// <summary>
    /// Cached one-index matcher for TileCreateByCell.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> TileCreateByCell {
        get {
            if (_matcherTileCreateByCell == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.TileCreateByCell);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherTileCreateByCell = matcher;
            }

            return _matcherTileCreateByCell;
        }
    }

    /// <summary>
    /// Matcher for TileCreateByPartyTime, built on first read.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> TileCreateByPartyTime {
        get {
            if (_matcherTileCreateByPartyTime == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.TileCreateByPartyTime);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherTileCreateByPartyTime = matcher;
            }

            return _matcherTileCreateByPartyTime;
        }
    }

    /// <summary>
    /// Cached AllOf matcher for TileCreateByShooter.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> TileCreateByShooter {
        get {
            if (_matcherTileCreateByShooter == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.TileCreateByShooter);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherTileCreateByShooter = matcher;
            }

            return _matcherTileCreateByShooter;
        }
    }

    /// <summary>
    /// Matches entities carrying TileDamage. It is constructed lazily and stored.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> TileDamage {
        get {
            if (_matcherTileDamage == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.TileDamage);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherTileDamage = matcher;
            }

            return _matcherTileDamage;
        }
    }

    /// <summary>
    /// Lazily built matcher for TileDestroy.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> TileDestroy {
        get {
            if (_matcherTileDestroy == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.TileDestroy);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherTileDestroy = matcher;
            }

            return _matcherTileDestroy;
        }
    }

    /// <summary>
    /// Cached matcher for the TileDestroyListener component.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> TileDestroyListener {
        get {
            if (_matcherTileDestroyListener == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.TileDestroyListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherTileDestroyListener = matcher;
            }

            return _matcherTileDestroyListener;
        }
    }

    /// <summary>
    /// Matcher for TileDetach, created on first access and reused afterwards.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> TileDetach {
        get {
            if (_matcherTileDetach == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.TileDetach);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherTileDetach = matcher;
            }

            return _matcherTileDetach;
        }
    }

    /// <summary>
    /// One-index matcher over TileDirectionalDirection, cached after construction.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> TileDirectionalDirection {
        get {
            if (_matcherTileDirectionalDirection == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.TileDirectionalDirection);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherTileDirectionalDirection = matcher;
            }

            return _matcherTileDirectionalDirection;
        }
    }

    /// <summary>
    /// Lazily created matcher for TileDirectionalSpecialActions. It tests only that component's
    /// presence.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> TileDirectionalSpecialActions {
        get {
            if (_matcherTileDirectionalSpecialActions == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.TileDirectionalSpecialActions);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherTileDirectionalSpecialActions = matcher;
            }

            return _matcherTileDirectionalSpecialActions;
        }
    }

    /// <summary>
    /// Cached matcher for TileEffectDestiny.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> TileEffectDestiny {
        get {
            if (_matcherTileEffectDestiny == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.TileEffectDestiny);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherTileEffectDestiny = matcher;
            }

            return _matcherTileEffectDestiny;
        }
    }

    /// <summary>
    /// Matcher for TileFollowPath, built once on demand.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> TileFollowPath {
        get {
            if (_matcherTileFollowPath == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.TileFollowPath);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherTileFollowPath = matcher;
            }

            return _matcherTileFollowPath;
        }
    }

    /// <summary>
    /// Cached AllOf matcher for TileFollowPathFinish.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> TileFollowPathFinish {
        get {
            if (_matcherTileFollowPathFinish == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.TileFollowPathFinish);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherTileFollowPathFinish = matcher;
            }

            return _matcherTileFollowPathFinish;
        }
    }

    /// <summary>
    /// Matches entities holding TileIsolatedMatched. It is created lazily.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> TileIsolatedMatched {
        get {
            if (_matcherTileIsolatedMatched == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.TileIsolatedMatched);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherTileIsolatedMatched = matcher;
            }

            return _matcherTileIsolatedMatched;
        }
    }

    /// <summary>
    /// Lazily built matcher for the TileLayer component.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> TileLayer {
        get {
            if (_matcherTileLayer == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.TileLayer);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherTileLayer = matcher;
            }

            return _matcherTileLayer;
        }
    }

    /// <summary>
    /// Cached matcher for TileLayerList. It is separate from the TileLayer matcher, since each
    /// getter uses its own index and cache field.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> TileLayerList {
        get {
            if (_matcherTileLayerList == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.TileLayerList);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherTileLayerList = matcher;
            }

            return _matcherTileLayerList;
        }
    }

    /// <summary>
    /// Matcher for TileMatch, created on first use.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> TileMatch {
        get {
            if (_matcherTileMatch == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.TileMatch);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherTileMatch = matcher;
            }

            return _matcherTileMatch;
        }
    }

    /// <summary>
    /// Cached one-index matcher for TileMoreLessSpecialActions.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> TileMoreLessSpecialActions {
        get {
            if (_matcherTileMoreLessSpecialActions == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.TileMoreLessSpecialActions);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherTileMoreLessSpecialActions = matcher;
            }

            return _matcherTileMoreLessSpecialActions;
        }
    }

    /// <summary>
    /// Lazily created matcher for TileMoveFinish.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> TileMoveFinish {
        get {
            if (_matcherTileMoveFinish == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.TileMoveFinish);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherTileMoveFinish = matcher;
            }

            return _matcherTileMoveFinish;
        }
    }

    /// <summary>
    /// Matcher for TileMoveToBoardPosition, built on the first read and returned from its field
    /// afterwards.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> TileMoveToBoardPosition {
        get {
            if (_matcherTileMoveToBoardPosition == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.TileMoveToBoardPosition);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherTileMoveToBoardPosition = matcher;
            }

            return _matcherTileMoveToBoardPosition;
        }
    }

    /// <summary>
    /// Cached AllOf matcher for TileMoveToPosition. It is distinct from the board-position matcher
    /// above because it uses a different component index.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> TileMoveToPosition {
        get {
            if (_matcherTileMoveToPosition == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.TileMoveToPosition);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherTileMoveToPosition = matcher;
            }

            return _matcherTileMoveToPosition;
        }
    }

    /// <summary>
    /// Matcher for the TileScore component. As with the others, the first read constructs it and
    /// assigns componentNames, and each later read returns the stored instance.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> TileScore {
        get {
            if (_matcherTileScore == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.TileScore);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherTileScore = matcher;
            }

            return _matcherTileScore;
        }
    }
}
