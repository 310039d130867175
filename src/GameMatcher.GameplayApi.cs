/// <summary>
/// Matchers that GameContext and the systems use and the other parts do not hold; their cache
/// fields are in GameMatcher.cs.
/// </summary>
public sealed partial class GameMatcher {

    /// <summary>
    /// Combines matchers that are already built into one matcher that requires every component any
    /// of them requires. For example, AllOf(Position, Velocity) matches an entity that holds both
    /// components and rejects one that holds only Position. The result is not cached, so each call
    /// builds a new matcher. Its IAllOfMatcher type lets the caller chain AnyOf or NoneOf onto it.
    /// </summary>
    public static Entitas.IAllOfMatcher<GameEntity> AllOf(params Entitas.IMatcher<GameEntity>[] matchers) {
        return Entitas.Matcher<GameEntity>.AllOf(matchers);
    }

    public static Entitas.IMatcher<GameEntity> PhysicService {
        get {
            // Only the first read takes this branch. Every later read returns the stored matcher,
            // so a system that reads this property repeatedly does not allocate each time.
            if (_matcherPhysicService == null) {
                // The cast to the concrete Entitas matcher is needed because componentNames can be
                // set only there, not through the IMatcher interface.
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.PhysicService);
                // With the context's name table attached, the matcher's text form shows component
                // names instead of bare indices.
                matcher.componentNames = GameComponentsLookup.componentNames;
                // The field is assigned only after the names are set, so a later read always
                // returns a matcher that already carries them.
                _matcherPhysicService = matcher;
            }

            return _matcherPhysicService;
        }
    }

    /// <summary>
    /// Uses the same lazy build as PhysicService, keyed on the PowerUpService component index.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> PowerUpService {
        get {
            if (_matcherPowerUpService == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.PowerUpService);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherPowerUpService = matcher;
            }

            return _matcherPowerUpService;
        }
    }

    /// <summary>
    /// Matches any entity that holds the ScoreService component, whatever other components it has.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> ScoreService {
        get {
            if (_matcherScoreService == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.ScoreService);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherScoreService = matcher;
            }

            return _matcherScoreService;
        }
    }

    public static Entitas.IMatcher<GameEntity> SelectedEntity {
        get {
            if (_matcherSelectedEntity == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.SelectedEntity);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherSelectedEntity = matcher;
            }

            return _matcherSelectedEntity;
        }
    }

    /// <summary>
    /// Shooter and ShooterService below use distinct indices and fields, so an entity that holds
    /// only Shooter matches this matcher and not ShooterService.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> Shooter {
        get {
            if (_matcherShooter == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.Shooter);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherShooter = matcher;
            }

            return _matcherShooter;
        }
    }

    public static Entitas.IMatcher<GameEntity> ShooterService {
        get {
            if (_matcherShooterService == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.ShooterService);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherShooterService = matcher;
            }

            return _matcherShooterService;
        }
    }

    /// <summary>
    /// Built once on first read, like the other properties here; the TimeService index alone
    /// decides what it matches.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> TimeService {
        get {
            if (_matcherTimeService == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.TimeService);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherTimeService = matcher;
            }

            return _matcherTimeService;
        }
    }

    /// <summary>
    /// Built on first read with the same steps and returned unchanged afterwards.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> ViewService {
        get {
            if (_matcherViewService == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.ViewService);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherViewService = matcher;
            }

            return _matcherViewService;
        }
    }
}
