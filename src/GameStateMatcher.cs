/// <summary>
/// Matchers of the GameState context, each built on first read and then kept.
/// </summary>
public sealed class GameStateMatcher {

    /// <summary>
    /// Each of these fields stays null until its property is first read. It then holds the one
    /// matcher that property returns, and nothing here resets it, so every caller shares that
    /// single instance.
    /// </summary>
    static Entitas.IMatcher<GameStateEntity> _matcherCurrentPhase;
    static Entitas.IMatcher<GameStateEntity> _matcherFindMatchSource;
    static Entitas.IMatcher<GameStateEntity> _matcherFixedTick;
    static Entitas.IMatcher<GameStateEntity> _matcherGameConfig;
    static Entitas.IMatcher<GameStateEntity> _matcherGameResult;
    static Entitas.IMatcher<GameStateEntity> _matcherGameplayGameMode;
    static Entitas.IMatcher<GameStateEntity> _matcherInputState;
    static Entitas.IMatcher<GameStateEntity> _matcherMetagameGameMode;
    static Entitas.IMatcher<GameStateEntity> _matcherMoves;
    static Entitas.IMatcher<GameStateEntity> _matcherPhaseService;
    static Entitas.IMatcher<GameStateEntity> _matcherStats;
    static Entitas.IMatcher<GameStateEntity> _matcherTick;
    static Entitas.IMatcher<GameStateEntity> _matcherTurn;
    static Entitas.IMatcher<GameStateEntity> _matcherTurnService;
    static Entitas.IMatcher<GameStateEntity> _matcherWinConditionAmount;

    /// <summary>
    /// Builds an all-of matcher over a single GameState component index, as every property here
    /// does. It matches any entity that holds that component, whatever else the entity holds.
    /// </summary>
    public static Entitas.IMatcher<GameStateEntity> CurrentPhase {
        get {
            // Only the first read takes this branch; later reads skip to the return and get the
            // same instance.
            if (_matcherCurrentPhase == null) {
                // The lookup index picks the component, and the cast to the concrete matcher type
                // exposes the componentNames setter that the interface lacks.
                var matcher = (Entitas.Matcher<GameStateEntity>)Entitas.Matcher<GameStateEntity>.AllOf(GameStateComponentsLookup.CurrentPhase);
                // The GameState name table is used rather than another context's table because
                // Entitas numbers component indices per context, so the same index can name a
                // different component elsewhere.
                matcher.componentNames = GameStateComponentsLookup.componentNames;
                // The matcher is stored only after it is named, so the cached instance always
                // carries its names.
                _matcherCurrentPhase = matcher;
            }

            return _matcherCurrentPhase;
        }
    }

    /// <summary>
    /// Uses the same lazy build as CurrentPhase for the FindMatchSource index. Reading it from
    /// several systems still yields one shared instance.
    /// </summary>
    public static Entitas.IMatcher<GameStateEntity> FindMatchSource {
        get {
            if (_matcherFindMatchSource == null) {
                var matcher = (Entitas.Matcher<GameStateEntity>)Entitas.Matcher<GameStateEntity>.AllOf(GameStateComponentsLookup.FindMatchSource);
                matcher.componentNames = GameStateComponentsLookup.componentNames;
                _matcherFindMatchSource = matcher;
            }

            return _matcherFindMatchSource;
        }
    }

    /// <summary>
    /// FixedTick and Tick use distinct indices and fields, so an entity that holds only FixedTick
    /// matches this matcher and not the Tick matcher.
    /// </summary>
    public static Entitas.IMatcher<GameStateEntity> FixedTick {
        get {
            if (_matcherFixedTick == null) {
                var matcher = (Entitas.Matcher<GameStateEntity>)Entitas.Matcher<GameStateEntity>.AllOf(GameStateComponentsLookup.FixedTick);
                matcher.componentNames = GameStateComponentsLookup.componentNames;
                _matcherFixedTick = matcher;
            }

            return _matcherFixedTick;
        }
    }

    /// <summary>
    /// Allocates a matcher on the first read only. A group built from it holds the entities that
    /// currently have the GameConfig component.
    /// </summary>
    public static Entitas.IMatcher<GameStateEntity> GameConfig {
        get {
            if (_matcherGameConfig == null) {
                var matcher = (Entitas.Matcher<GameStateEntity>)Entitas.Matcher<GameStateEntity>.AllOf(GameStateComponentsLookup.GameConfig);
                matcher.componentNames = GameStateComponentsLookup.componentNames;
                _matcherGameConfig = matcher;
            }

            return _matcherGameConfig;
        }
    }

    /// <summary>
    /// Matches any entity that holds GameResult. Until its first read, its cache field stays null
    /// and nothing is allocated.
    /// </summary>
    public static Entitas.IMatcher<GameStateEntity> GameResult {
        get {
            if (_matcherGameResult == null) {
                var matcher = (Entitas.Matcher<GameStateEntity>)Entitas.Matcher<GameStateEntity>.AllOf(GameStateComponentsLookup.GameResult);
                matcher.componentNames = GameStateComponentsLookup.componentNames;
                _matcherGameResult = matcher;
            }

            return _matcherGameResult;
        }
    }

    /// <summary>
    /// GameplayGameMode and MetagameGameMode are separate matchers over separate indices, so
    /// neither matches an entity that holds only the other component.
    /// </summary>
    public static Entitas.IMatcher<GameStateEntity> GameplayGameMode {
        get {
            if (_matcherGameplayGameMode == null) {
                var matcher = (Entitas.Matcher<GameStateEntity>)Entitas.Matcher<GameStateEntity>.AllOf(GameStateComponentsLookup.GameplayGameMode);
                matcher.componentNames = GameStateComponentsLookup.componentNames;
                _matcherGameplayGameMode = matcher;
            }

            return _matcherGameplayGameMode;
        }
    }

    /// <summary>
    /// Follows the same pattern for the InputState index, with its own cache field.
    /// </summary>
    public static Entitas.IMatcher<GameStateEntity> InputState {
        get {
            if (_matcherInputState == null) {
                var matcher = (Entitas.Matcher<GameStateEntity>)Entitas.Matcher<GameStateEntity>.AllOf(GameStateComponentsLookup.InputState);
                matcher.componentNames = GameStateComponentsLookup.componentNames;
                _matcherInputState = matcher;
            }

            return _matcherInputState;
        }
    }

    public static Entitas.IMatcher<GameStateEntity> MetagameGameMode {
        get {
            if (_matcherMetagameGameMode == null) {
                var matcher = (Entitas.Matcher<GameStateEntity>)Entitas.Matcher<GameStateEntity>.AllOf(GameStateComponentsLookup.MetagameGameMode);
                matcher.componentNames = GameStateComponentsLookup.componentNames;
                _matcherMetagameGameMode = matcher;
            }

            return _matcherMetagameGameMode;
        }
    }

    /// <summary>
    /// Matches any entity that holds the Moves component. Repeated reads return one instance.
    /// </summary>
    public static Entitas.IMatcher<GameStateEntity> Moves {
        get {
            if (_matcherMoves == null) {
                var matcher = (Entitas.Matcher<GameStateEntity>)Entitas.Matcher<GameStateEntity>.AllOf(GameStateComponentsLookup.Moves);
                matcher.componentNames = GameStateComponentsLookup.componentNames;
                _matcherMoves = matcher;
            }

            return _matcherMoves;
        }
    }

    /// <summary>
    /// PhaseService and CurrentPhase are separate indices, so an entity that holds only one of them
    /// matches only that one's matcher.
    /// </summary>
    public static Entitas.IMatcher<GameStateEntity> PhaseService {
        get {
            if (_matcherPhaseService == null) {
                var matcher = (Entitas.Matcher<GameStateEntity>)Entitas.Matcher<GameStateEntity>.AllOf(GameStateComponentsLookup.PhaseService);
                matcher.componentNames = GameStateComponentsLookup.componentNames;
                _matcherPhaseService = matcher;
            }

            return _matcherPhaseService;
        }
    }

    /// <summary>
    /// Follows the same lazy, named, single-index pattern for Stats.
    /// </summary>
    public static Entitas.IMatcher<GameStateEntity> Stats {
        get {
            if (_matcherStats == null) {
                var matcher = (Entitas.Matcher<GameStateEntity>)Entitas.Matcher<GameStateEntity>.AllOf(GameStateComponentsLookup.Stats);
                matcher.componentNames = GameStateComponentsLookup.componentNames;
                _matcherStats = matcher;
            }

            return _matcherStats;
        }
    }

    /// <summary>
    /// The counterpart of FixedTick: it is built from the Tick index and cached in its own field,
    /// so reading one never fills the other.
    /// </summary>
    public static Entitas.IMatcher<GameStateEntity> Tick {
        get {
            if (_matcherTick == null) {
                var matcher = (Entitas.Matcher<GameStateEntity>)Entitas.Matcher<GameStateEntity>.AllOf(GameStateComponentsLookup.Tick);
                matcher.componentNames = GameStateComponentsLookup.componentNames;
                _matcherTick = matcher;
            }

            return _matcherTick;
        }
    }

    /// <summary>
    /// Turn and TurnService below are distinct components, and each gets its own matcher and cache
    /// field.
    /// </summary>
    public static Entitas.IMatcher<GameStateEntity> Turn {
        get {
            if (_matcherTurn == null) {
                var matcher = (Entitas.Matcher<GameStateEntity>)Entitas.Matcher<GameStateEntity>.AllOf(GameStateComponentsLookup.Turn);
                matcher.componentNames = GameStateComponentsLookup.componentNames;
                _matcherTurn = matcher;
            }

            return _matcherTurn;
        }
    }

    /// <summary>
    /// Matches any entity that holds TurnService. It is built and named on the first read only.
    /// </summary>
    public static Entitas.IMatcher<GameStateEntity> TurnService {
        get {
            if (_matcherTurnService == null) {
                var matcher = (Entitas.Matcher<GameStateEntity>)Entitas.Matcher<GameStateEntity>.AllOf(GameStateComponentsLookup.TurnService);
                matcher.componentNames = GameStateComponentsLookup.componentNames;
                _matcherTurnService = matcher;
            }

            return _matcherTurnService;
        }
    }

    /// <summary>
    /// The last matcher here is built the same way, from the WinConditionAmount index.
    /// </summary>
    public static Entitas.IMatcher<GameStateEntity> WinConditionAmount {
        get {
            if (_matcherWinConditionAmount == null) {
                var matcher = (Entitas.Matcher<GameStateEntity>)Entitas.Matcher<GameStateEntity>.AllOf(GameStateComponentsLookup.WinConditionAmount);
                matcher.componentNames = GameStateComponentsLookup.componentNames;
                _matcherWinConditionAmount = matcher;
            }

            // Both the first read and every later read return the field's content, so callers
            // always receive the cached instance rather than a fresh one.
            return _matcherWinConditionAmount;
        }
    }
}
