public sealed partial class GameMatcher {

    /// <summary>
    /// Builds on first read, then reuses, a matcher that accepts every GameEntity owning the
    /// GameplayTrigger component, whatever other components it also carries. Every property in this
    /// class follows the same steps: test a static cache field, build with AllOf, attach component
    /// names, store the result and return it.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> GameplayTrigger {
        get {
            // A null field means this property has not been read yet. After the first read the
            // field holds the matcher, so later reads skip construction and only pay for this
            // comparison.
            if (_matcherGameplayTrigger == null) {
                // Matcher<GameEntity>.AllOf is declared to return an interface, so the result is
                // cast to the concrete class to reach the settable componentNames on the next
                // line. The argument is this component's index from GameComponentsLookup, so the
                // matcher's all-of list holds one entry.
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.GameplayTrigger);
                // componentNames is an array indexed by the same component indices. With it
                // attached, the matcher's ToString prints the component's name, for example
                // AllOf(GameplayTrigger), instead of a bare index, which keeps group and collector
                // output readable.
                matcher.componentNames = GameComponentsLookup.componentNames;
                // The field is assigned only after the names are attached, so a caller that gets
                // the cached matcher through this getter sees one with names already set.
                _matcherGameplayTrigger = matcher;
            }

            // The first read returns the matcher just built. Every later read returns that same
            // reference, so two reads of GameMatcher.GameplayTrigger compare equal even by
            // reference.
            return _matcherGameplayTrigger;
        }
    }

    /// <summary>
    /// Accepts entities that have the Grid component. A system can read it in its constructor or on
    /// every frame; after the first call that costs a null check, not an allocation.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> Grid {
        get {
            if (_matcherGrid == null) {
                // An entity matches an all-of matcher when it has every listed index. With only
                // the Grid index, that means "has a Grid component", so an entity holding Grid
                // plus any other components still matches.
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.Grid);
                // When this matcher is merged into a compound one, Entitas takes componentNames
                // from the parts it merges. Setting it here therefore also keeps compound matchers
                // built from GameMatcher.Grid printable by name.
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherGrid = matcher;
            }

            return _matcherGrid;
        }
    }

    /// <summary>
    /// Accepts entities holding GroupSpawn. Passing it to context.GetGroup yields a group that
    /// updates as entities gain or lose this component. The context caches groups by matcher
    /// equality, which Entitas bases on the index lists rather than on object identity.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> GroupSpawn {
        get {
            if (_matcherGroupSpawn == null) {
                // Only the component index decides what matches; the values stored inside a
                // GroupSpawn component play no part.
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.GroupSpawn);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherGroupSpawn = matcher;
            }

            return _matcherGroupSpawn;
        }
    }

    /// <summary>
    /// Accepts entities with Health. Because it carries exactly one index, it can be combined, as
    /// in Matcher&lt;GameEntity&gt;.AllOf(GameMatcher.Health, GameMatcher.Hidden). Entitas merges
    /// matchers into a compound one only when each part has a single index, and throws a
    /// MatcherException otherwise.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> Health {
        get {
            if (_matcherHealth == null) {
                // Passing more than one index here would still compile, but by the merge rule
                // above the resulting matcher could no longer be used as a part of a compound
                // matcher.
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.Health);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherHealth = matcher;
            }

            return _matcherHealth;
        }
    }

    /// <summary>
    /// Accepts entities carrying the HealthListener component. Like every matcher in this class, it
    /// checks only whether one component is present.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> HealthListener {
        get {
            if (_matcherHealthListener == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.HealthListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherHealthListener = matcher;
            }

            return _matcherHealthListener;
        }
    }

    /// <summary>
    /// Accepts entities with Hidden. It works for exclusion as well:
    /// Matcher&lt;GameEntity&gt;.AllOf(...).NoneOf(GameMatcher.Hidden) rejects any entity that has
    /// Hidden, whatever else it holds.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> Hidden {
        get {
            if (_matcherHidden == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.Hidden);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherHidden = matcher;
            }

            return _matcherHidden;
        }
    }

    /// <summary>
    /// Accepts entities with HiddenLayer. Adding or removing that component on an entity is enough
    /// to move the entity into or out of any group built on this matcher.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> HiddenLayer {
        get {
            if (_matcherHiddenLayer == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.HiddenLayer);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherHiddenLayer = matcher;
            }

            return _matcherHiddenLayer;
        }
    }

    /// <summary>
    /// Accepts entities with Hook. Its cache field is separate from HookLayer's, so reading one
    /// property never builds the other's matcher.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> Hook {
        get {
            if (_matcherHook == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.Hook);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherHook = matcher;
            }

            return _matcherHook;
        }
    }

    /// <summary>
    /// Accepts entities with HookLayer. Both matchers can be combined, for example
    /// AllOf(GameMatcher.Hook, GameMatcher.HookLayer), which requires an entity to hold both
    /// components at once.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> HookLayer {
        get {
            if (_matcherHookLayer == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.HookLayer);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherHookLayer = matcher;
            }

            return _matcherHookLayer;
        }
    }

    /// <summary>
    /// Accepts entities with HudInitialize. context.CreateCollector(GameMatcher.HudInitialize) uses
    /// the Added event by default, so such a collector gathers entities at the moment they gain
    /// this component.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> HudInitialize {
        get {
            if (_matcherHudInitialize == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.HudInitialize);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherHudInitialize = matcher;
            }

            return _matcherHudInitialize;
        }
    }

    /// <summary>
    /// Accepts entities holding Impulse. Matcher&lt;GameEntity&gt;.AnyOf(GameMatcher.Impulse,
    /// GameMatcher.Move) would instead accept an entity owning either component, or both.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> Impulse {
        get {
            if (_matcherImpulse == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.Impulse);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherImpulse = matcher;
            }

            return _matcherImpulse;
        }
    }

    /// <summary>
    /// Accepts entities with the InputService component. A group on this matcher holds every such
    /// entity, so a caller expecting a single holder must check the group's count itself.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> InputService {
        get {
            if (_matcherInputService == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.InputService);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherInputService = matcher;
            }

            return _matcherInputService;
        }
    }

    /// <summary>
    /// Accepts entities with IslandMatchRule. The matcher does not depend on any context or entity,
    /// so it can be read before any entity exists.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> IslandMatchRule {
        get {
            if (_matcherIslandMatchRule == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.IslandMatchRule);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherIslandMatchRule = matcher;
            }

            return _matcherIslandMatchRule;
        }
    }

    /// <summary>
    /// Accepts entities with IsolatedIsland, tested by that component's index alone.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> IsolatedIsland {
        get {
            if (_matcherIsolatedIsland == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.IsolatedIsland);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherIsolatedIsland = matcher;
            }

            return _matcherIsolatedIsland;
        }
    }

    /// <summary>
    /// Accepts entities with IsolatedMatched. Matchers for different components have different
    /// index lists, so they are never equal and each gets its own cached group.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> IsolatedMatched {
        get {
            if (_matcherIsolatedMatched == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.IsolatedMatched);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherIsolatedMatched = matcher;
            }

            return _matcherIsolatedMatched;
        }
    }

    /// <summary>
    /// Accepts entities with Landed. For a trigger on removal rather than addition, Entitas offers
    /// GameMatcher.Landed.Removed(), and AddedOrRemoved() for both events; the matcher underneath
    /// stays the same cached object.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> Landed {
        get {
            if (_matcherLanded == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.Landed);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherLanded = matcher;
            }

            return _matcherLanded;
        }
    }

    /// <summary>
    /// Accepts entities carrying the LandedListener component, checked by index presence alone.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> LandedListener {
        get {
            if (_matcherLandedListener == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.LandedListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherLandedListener = matcher;
            }

            return _matcherLandedListener;
        }
    }

    /// <summary>
    /// Accepts entities carrying the LandedRemovedListener component. It is a separate component
    /// index from LandedListener, so neither matcher accepts entities that hold only the other
    /// component.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> LandedRemovedListener {
        get {
            if (_matcherLandedRemovedListener == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.LandedRemovedListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherLandedRemovedListener = matcher;
            }

            return _matcherLandedRemovedListener;
        }
    }

    /// <summary>
    /// Accepts entities with LayerActivate. Wrapped in a collector, each entity that gains the
    /// component is collected once until the collector is cleared, even if it matches again in
    /// between.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> LayerActivate {
        get {
            if (_matcherLayerActivate == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.LayerActivate);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherLayerActivate = matcher;
            }

            return _matcherLayerActivate;
        }
    }

    /// <summary>
    /// Accepts entities with Layer. This matcher is not a prefix match: entities holding only
    /// LayerActivate, LayerCreate or other similarly named components do not match it.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> Layer {
        get {
            if (_matcherLayer == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.Layer);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherLayer = matcher;
            }

            return _matcherLayer;
        }
    }

    /// <summary>
    /// Accepts entities with LayerCountDownSpecialActions; the long name only affects the text that
    /// ToString prints through componentNames.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> LayerCountDownSpecialActions {
        get {
            if (_matcherLayerCountDownSpecialActions == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.LayerCountDownSpecialActions);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherLayerCountDownSpecialActions = matcher;
            }

            return _matcherLayerCountDownSpecialActions;
        }
    }

    /// <summary>
    /// Accepts entities with LayerCreate.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> LayerCreate {
        get {
            if (_matcherLayerCreate == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.LayerCreate);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherLayerCreate = matcher;
            }

            return _matcherLayerCreate;
        }
    }

    /// <summary>
    /// Accepts entities with LayerDestroyed. Combined as
    /// AllOf(GameMatcher.Layer).NoneOf(GameMatcher.LayerDestroyed), it would select entities that
    /// have Layer but not LayerDestroyed.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> LayerDestroyed {
        get {
            if (_matcherLayerDestroyed == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.LayerDestroyed);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherLayerDestroyed = matcher;
            }

            return _matcherLayerDestroyed;
        }
    }

    /// <summary>
    /// Accepts entities carrying the LayerDestroyedListener component.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> LayerDestroyedListener {
        get {
            if (_matcherLayerDestroyedListener == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.LayerDestroyedListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherLayerDestroyedListener = matcher;
            }

            return _matcherLayerDestroyedListener;
        }
    }

    /// <summary>
    /// Accepts entities with LeftBound. The lookup index must be within the componentNames array
    /// for ToString to resolve a name.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> LeftBound {
        get {
            if (_matcherLeftBound == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.LeftBound);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherLeftBound = matcher;
            }

            return _matcherLeftBound;
        }
    }

    /// <summary>
    /// Accepts entities with Level.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> Level {
        get {
            if (_matcherLevel == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.Level);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherLevel = matcher;
            }

            return _matcherLevel;
        }
    }

    /// <summary>
    /// Accepts entities with LevelConfig. Reading this property never touches any entity; matching
    /// happens only when a group or collector tests entities against it.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> LevelConfig {
        get {
            if (_matcherLevelConfig == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.LevelConfig);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherLevelConfig = matcher;
            }

            return _matcherLevelConfig;
        }
    }

    /// <summary>
    /// Accepts entities with LevelFinish.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> LevelFinish {
        get {
            if (_matcherLevelFinish == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.LevelFinish);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherLevelFinish = matcher;
            }

            return _matcherLevelFinish;
        }
    }

    /// <summary>
    /// Accepts entities with LevelInitialize. As with HudInitialize, a default collector on it
    /// reacts when the component is added, not while it stays on the entity.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> LevelInitialize {
        get {
            if (_matcherLevelInitialize == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.LevelInitialize);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherLevelInitialize = matcher;
            }

            return _matcherLevelInitialize;
        }
    }

    /// <summary>
    /// Accepts entities with LevelLose.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> LevelLose {
        get {
            if (_matcherLevelLose == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.LevelLose);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherLevelLose = matcher;
            }

            return _matcherLevelLose;
        }
    }

    /// <summary>
    /// Accepts entities with LevelRechargablePowerUpData. The spelling of the property follows the
    /// lookup constant it reads.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> LevelRechargablePowerUpData {
        get {
            if (_matcherLevelRechargablePowerUpData == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.LevelRechargablePowerUpData);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherLevelRechargablePowerUpData = matcher;
            }

            return _matcherLevelRechargablePowerUpData;
        }
    }

    /// <summary>
    /// Accepts entities with the LevelService component.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> LevelService {
        get {
            if (_matcherLevelService == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.LevelService);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherLevelService = matcher;
            }

            return _matcherLevelService;
        }
    }

    /// <summary>
    /// Accepts entities with LevelWin. AnyOf(GameMatcher.LevelWin, GameMatcher.LevelLose) would
    /// accept an entity that has either of the two components.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> LevelWin {
        get {
            if (_matcherLevelWin == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.LevelWin);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherLevelWin = matcher;
            }

            return _matcherLevelWin;
        }
    }

    /// <summary>
    /// Accepts entities with LifeTime. A group on it shrinks as soon as the component is removed
    /// from an entity, or when the entity is destroyed.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> LifeTime {
        get {
            if (_matcherLifeTime == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.LifeTime);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherLifeTime = matcher;
            }

            return _matcherLifeTime;
        }
    }

    /// <summary>
    /// Accepts entities with ListenTriggerWinCondition.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> ListenTriggerWinCondition {
        get {
            if (_matcherListenTriggerWinCondition == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.ListenTriggerWinCondition);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherListenTriggerWinCondition = matcher;
            }

            return _matcherListenTriggerWinCondition;
        }
    }

    /// <summary>
    /// Accepts entities with LookAt.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> LookAt {
        get {
            if (_matcherLookAt == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.LookAt);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherLookAt = matcher;
            }

            return _matcherLookAt;
        }
    }

    /// <summary>
    /// Accepts entities with LoseConditionActivate. The LoseCondition matchers each test a
    /// different component index, so an entity matches only those whose components it actually
    /// holds.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> LoseConditionActivate {
        get {
            if (_matcherLoseConditionActivate == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.LoseConditionActivate);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherLoseConditionActivate = matcher;
            }

            return _matcherLoseConditionActivate;
        }
    }

    /// <summary>
    /// Accepts entities with LoseConditionComplete.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> LoseConditionComplete {
        get {
            if (_matcherLoseConditionComplete == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.LoseConditionComplete);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherLoseConditionComplete = matcher;
            }

            return _matcherLoseConditionComplete;
        }
    }

    /// <summary>
    /// Accepts entities with LoseCondition. It is matched by exact index, so holding only
    /// LoseConditionCreate or LoseConditionUpdate does not satisfy it.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> LoseCondition {
        get {
            if (_matcherLoseCondition == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.LoseCondition);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherLoseCondition = matcher;
            }

            return _matcherLoseCondition;
        }
    }

    /// <summary>
    /// Accepts entities with LoseConditionCreate.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> LoseConditionCreate {
        get {
            if (_matcherLoseConditionCreate == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.LoseConditionCreate);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherLoseConditionCreate = matcher;
            }

            return _matcherLoseConditionCreate;
        }
    }

    /// <summary>
    /// Accepts entities with LoseConditionEffectConfig.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> LoseConditionEffectConfig {
        get {
            if (_matcherLoseConditionEffectConfig == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.LoseConditionEffectConfig);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherLoseConditionEffectConfig = matcher;
            }

            return _matcherLoseConditionEffectConfig;
        }
    }

    /// <summary>
    /// Accepts entities with LoseConditionFinish.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> LoseConditionFinish {
        get {
            if (_matcherLoseConditionFinish == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.LoseConditionFinish);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherLoseConditionFinish = matcher;
            }

            return _matcherLoseConditionFinish;
        }
    }

    /// <summary>
    /// Accepts entities with LoseConditionUpdate. Replacing the component on an entity fires the
    /// group's update event, so an Added collector on this matcher also collects on replacement.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> LoseConditionUpdate {
        get {
            if (_matcherLoseConditionUpdate == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.LoseConditionUpdate);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherLoseConditionUpdate = matcher;
            }

            return _matcherLoseConditionUpdate;
        }
    }

    /// <summary>
    /// Accepts entities carrying the LoseConditionUpdateListener component.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> LoseConditionUpdateListener {
        get {
            if (_matcherLoseConditionUpdateListener == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.LoseConditionUpdateListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherLoseConditionUpdateListener = matcher;
            }

            return _matcherLoseConditionUpdateListener;
        }
    }

    /// <summary>
    /// Accepts entities with Match.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> Match {
        get {
            if (_matcherMatch == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.Match);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherMatch = matcher;
            }

            return _matcherMatch;
        }
    }

    /// <summary>
    /// Accepts entities with MatchCount.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> MatchCount {
        get {
            if (_matcherMatchCount == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.MatchCount);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherMatchCount = matcher;
            }

            return _matcherMatchCount;
        }
    }

    /// <summary>
    /// Accepts entities with MatchedByAny. AnyOf over several MatchedBy matchers would accept an
    /// entity holding at least one of them.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> MatchedByAny {
        get {
            if (_matcherMatchedByAny == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.MatchedByAny);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherMatchedByAny = matcher;
            }

            return _matcherMatchedByAny;
        }
    }

    /// <summary>
    /// Accepts entities with MatchedByColor.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> MatchedByColor {
        get {
            if (_matcherMatchedByColor == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.MatchedByColor);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherMatchedByColor = matcher;
            }

            return _matcherMatchedByColor;
        }
    }

    /// <summary>
    /// Accepts entities with MatchedByNeighbours.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> MatchedByNeighbours {
        get {
            if (_matcherMatchedByNeighbours == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.MatchedByNeighbours);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherMatchedByNeighbours = matcher;
            }

            return _matcherMatchedByNeighbours;
        }
    }

    /// <summary>
    /// Accepts entities with MatchedByNone. The name refers to a component; the matcher still
    /// requires that component to be present, unlike a NoneOf clause.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> MatchedByNone {
        get {
            if (_matcherMatchedByNone == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.MatchedByNone);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherMatchedByNone = matcher;
            }

            return _matcherMatchedByNone;
        }
    }

    /// <summary>
    /// Accepts entities with MatchedBySource.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> MatchedBySource {
        get {
            if (_matcherMatchedBySource == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.MatchedBySource);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherMatchedBySource = matcher;
            }

            return _matcherMatchedBySource;
        }
    }

    /// <summary>
    /// Accepts entities with MatchedByTypeAndColor. It tests one index of its own; it is not the
    /// same as AllOf(GameMatcher.MatchedByType, GameMatcher.MatchedByColor).
    /// </summary>
    public static Entitas.IMatcher<GameEntity> MatchedByTypeAndColor {
        get {
            if (_matcherMatchedByTypeAndColor == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.MatchedByTypeAndColor);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherMatchedByTypeAndColor = matcher;
            }

            return _matcherMatchedByTypeAndColor;
        }
    }

    /// <summary>
    /// Accepts entities with MatchedByType.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> MatchedByType {
        get {
            if (_matcherMatchedByType == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.MatchedByType);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherMatchedByType = matcher;
            }

            return _matcherMatchedByType;
        }
    }

    /// <summary>
    /// Accepts entities with Matched.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> Matched {
        get {
            if (_matcherMatched == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.Matched);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherMatched = matcher;
            }

            return _matcherMatched;
        }
    }

    /// <summary>
    /// Accepts entities carrying the MatchedListener component, which is separate from the
    /// MatchListener index tested further down.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> MatchedListener {
        get {
            if (_matcherMatchedListener == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.MatchedListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherMatchedListener = matcher;
            }

            return _matcherMatchedListener;
        }
    }

    /// <summary>
    /// Accepts entities with the MatchesFinderService component.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> MatchesFinderService {
        get {
            if (_matcherMatchesFinderService == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.MatchesFinderService);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherMatchesFinderService = matcher;
            }

            return _matcherMatchesFinderService;
        }
    }

    /// <summary>
    /// Accepts entities with MatchFinderBlocker. A group on this matcher can be tested for
    /// emptiness with its count to see whether any entity currently holds the component.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> MatchFinderBlocker {
        get {
            if (_matcherMatchFinderBlocker == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.MatchFinderBlocker);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherMatchFinderBlocker = matcher;
            }

            return _matcherMatchFinderBlocker;
        }
    }

    /// <summary>
    /// Accepts entities carrying the MatchListener component.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> MatchListener {
        get {
            if (_matcherMatchListener == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.MatchListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherMatchListener = matcher;
            }

            return _matcherMatchListener;
        }
    }

    /// <summary>
    /// Accepts entities with MatchRule. It does not accept entities holding only IslandMatchRule,
    /// since that is a different index.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> MatchRule {
        get {
            if (_matcherMatchRule == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.MatchRule);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherMatchRule = matcher;
            }

            return _matcherMatchRule;
        }
    }

    /// <summary>
    /// Accepts entities with MatchTilesWinCondition.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> MatchTilesWinCondition {
        get {
            if (_matcherMatchTilesWinCondition == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.MatchTilesWinCondition);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherMatchTilesWinCondition = matcher;
            }

            return _matcherMatchTilesWinCondition;
        }
    }

    /// <summary>
    /// Accepts entities with MaxVelocity.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> MaxVelocity {
        get {
            if (_matcherMaxVelocity == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.MaxVelocity);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherMaxVelocity = matcher;
            }

            return _matcherMaxVelocity;
        }
    }

    /// <summary>
    /// Accepts entities with MimeticTile.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> MimeticTile {
        get {
            if (_matcherMimeticTile == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.MimeticTile);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherMimeticTile = matcher;
            }

            return _matcherMimeticTile;
        }
    }

    /// <summary>
    /// Accepts entities with MimeticV2Tile, a separate index from MimeticTile;
    /// AnyOf(GameMatcher.MimeticTile, GameMatcher.MimeticV2Tile) would accept holders of either.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> MimeticV2Tile {
        get {
            if (_matcherMimeticV2Tile == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.MimeticV2Tile);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherMimeticV2Tile = matcher;
            }

            return _matcherMimeticV2Tile;
        }
    }

    /// <summary>
    /// Accepts entities with MissionCheck.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> MissionCheck {
        get {
            if (_matcherMissionCheck == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.MissionCheck);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherMissionCheck = matcher;
            }

            return _matcherMissionCheck;
        }
    }

    /// <summary>
    /// Accepts entities with MoreLessTile.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> MoreLessTile {
        get {
            if (_matcherMoreLessTile == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.MoreLessTile);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherMoreLessTile = matcher;
            }

            return _matcherMoreLessTile;
        }
    }

    /// <summary>
    /// Accepts entities with Movable.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> Movable {
        get {
            if (_matcherMovable == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.Movable);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherMovable = matcher;
            }

            return _matcherMovable;
        }
    }

    /// <summary>
    /// Accepts entities carrying the MovableListener component.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> MovableListener {
        get {
            if (_matcherMovableListener == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.MovableListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherMovableListener = matcher;
            }

            return _matcherMovableListener;
        }
    }

    /// <summary>
    /// Accepts entities with Move. A collector made with GameMatcher.Move.AddedOrRemoved() would
    /// gather entities both when they gain Move and when they lose it.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> Move {
        get {
            if (_matcherMove == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.Move);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherMove = matcher;
            }

            return _matcherMove;
        }
    }

    /// <summary>
    /// Accepts entities with MovesCountDownLayer.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> MovesCountDownLayer {
        get {
            if (_matcherMovesCountDownLayer == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.MovesCountDownLayer);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherMovesCountDownLayer = matcher;
            }

            return _matcherMovesCountDownLayer;
        }
    }

    /// <summary>
    /// Accepts entities with MovesLoseCondition. AllOf(GameMatcher.LoseCondition,
    /// GameMatcher.MovesLoseCondition) would require both components on the same entity.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> MovesLoseCondition {
        get {
            if (_matcherMovesLoseCondition == null) {
                // The same cast, name and cache sequence as above, keyed on the MovesLoseCondition
                // index.
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.MovesLoseCondition);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherMovesLoseCondition = matcher;
            }

            // Returns the cached matcher; each read after the first hands back this same instance.
            return _matcherMovesLoseCondition;
        }
    }
}
