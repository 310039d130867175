public sealed partial class GameMatcher {

    public static Entitas.IMatcher<GameEntity> ActiveRemovedListener {
        get {
            // _matcherActiveRemovedListener is a static reference field that starts out null, so
            // this check is true only on the first read. That first read builds the matcher, and
            // every later read skips straight to the return.
            if (_matcherActiveRemovedListener == null) {
                // AllOf(GameComponentsLookup.ActiveRemovedListener) matches an entity only when it has the component at index 1. Other
                // components on the entity do not exclude it. The cast is needed because
                // componentNames is defined on the concrete Matcher<GameEntity>, not on the
                // interface that AllOf returns.
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.ActiveRemovedListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                // The field is assigned only after componentNames has been set. So once it is
                // non-null, it already holds a fully configured matcher.
                _matcherActiveRemovedListener = matcher;
            }

            // Trace: the first read finds the field null, builds matcher M, stores M and returns
            // M. A second read finds M in the field and returns the same M without building
            // anything.
            return _matcherActiveRemovedListener;
        }
    }

    /// <summary>
    /// AddMovesTile repeats the pattern above. Only the lookup constant and the backing field
    /// differ, so a getter copied for another component must change both names together.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> AddMovesTile {
        get {
            if (_matcherAddMovesTile == null) {
                // With a single index, AllOf matches any entity that holds the AddMovesTile
                // component. Removing that component from an entity makes it stop matching this
                // matcher.
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AddMovesTile);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAddMovesTile = matcher;
            }

            // The getter returns the IMatcher interface. Callers get the matching behaviour but
            // cannot reach componentNames without casting back to Matcher<GameEntity>.
            return _matcherAddMovesTile;
        }
    }

    /// <summary>
    /// This getter never sets _matcherAICellVisited back to null, so it builds its matcher at most
    /// once and cannot rebuild it later.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> AICellVisited {
        get {
            if (_matcherAICellVisited == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AICellVisited);
                // componentNames is the same array reference for every matcher in this class. It
                // only lets the matcher describe itself with component names instead of bare
                // indices, and it has no effect on which entities match.
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAICellVisited = matcher;
            }

            return _matcherAICellVisited;
        }
    }

    /// <summary>
    /// AICleanCells gets its own cached matcher. Reading this property does not build the matchers
    /// of any other property in the class.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> AICleanCells {
        get {
            if (_matcherAICleanCells == null) {
                // If AllOf ever returned another IMatcher implementation, this explicit cast would
                // throw InvalidCastException on the first read, and the field would stay null.
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AICleanCells);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAICleanCells = matcher;
            }

            return _matcherAICleanCells;
        }
    }

    /// <summary>
    /// Each read after the first returns the identical object. Code that holds on to this matcher
    /// and code that reads the property again therefore compare equal by reference.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> AIMatcherCell {
        get {
            if (_matcherAIMatcherCell == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AIMatcherCell);
                matcher.componentNames = GameComponentsLookup.componentNames;
                // Storing the matcher here is what turns the next read into a plain field load, so
                // no new matcher is allocated after the first read.
                _matcherAIMatcherCell = matcher;
            }

            return _matcherAIMatcherCell;
        }
    }

    /// <summary>
    /// Aim and AimHelper are separate components with separate matchers. An entity holding only
    /// AimHelper does not match this one.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> Aim {
        get {
            if (_matcherAim == null) {
                // GameComponentsLookup.Aim is the only input that decides which entities match.
                // Pointing it at a different constant changes the filter while the property name
                // stays the same.
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.Aim);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAim = matcher;
            }

            return _matcherAim;
        }
    }

    /// <summary>
    /// AimHelper uses its own field, _matcherAimHelper. Reusing _matcherAim here would make both
    /// properties return whichever matcher was built first.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> AimHelper {
        get {
            if (_matcherAimHelper == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AimHelper);
                matcher.componentNames = GameComponentsLookup.componentNames;
                // Every caller shares one instance. A change made to it through a cast, such as
                // replacing componentNames, is seen by all of them.
                _matcherAimHelper = matcher;
            }

            return _matcherAimHelper;
        }
    }

    /// <summary>
    /// Aiming is built the same way and matches only entities that currently hold the Aiming
    /// component.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> Aiming {
        get {
            if (_matcherAiming == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.Aiming);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAiming = matcher;
            }

            // Returns the cached matcher. Before the first read, the field is null and never
            // reaches this line unset, because the block above fills it.
            return _matcherAiming;
        }
    }

    /// <summary>
    /// AimSections gets a one-index AllOf matcher. Other components on the entity neither add to
    /// nor exclude it from the match.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> AimSections {
        get {
            if (_matcherAimSections == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AimSections);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAimSections = matcher;
            }

            return _matcherAimSections;
        }
    }

    /// <summary>
    /// The first read of AISimulatedMimeticColors allocates the matcher. Reads that come later cost
    /// only the null check and the field load.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> AISimulatedMimeticColors {
        get {
            if (_matcherAISimulatedMimeticColors == null) {
                // AllOf takes the component index from GameComponentsLookup. The generic type
                // argument GameEntity ties the matcher to entities of that entity type.
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AISimulatedMimeticColors);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAISimulatedMimeticColors = matcher;
            }

            return _matcherAISimulatedMimeticColors;
        }
    }

    /// <summary>
    /// AITileIsolatedMatched, AITileMatched and AITileNearbyMatched each match their own component
    /// only. An entity needs the specific component, not just a similar name, to match.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> AITileIsolatedMatched {
        get {
            if (_matcherAITileIsolatedMatched == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AITileIsolatedMatched);
                matcher.componentNames = GameComponentsLookup.componentNames;
                // The assignment comes last, after componentNames is set, so that the null check
                // above stays true until construction has finished.
                _matcherAITileIsolatedMatched = matcher;
            }

            return _matcherAITileIsolatedMatched;
        }
    }

    /// <summary>
    /// AITileMatched has its own lazily filled field. The first read builds the matcher and later
    /// reads reuse it.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> AITileMatched {
        get {
            if (_matcherAITileMatched == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AITileMatched);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAITileMatched = matcher;
            }

            return _matcherAITileMatched;
        }
    }

    /// <summary>
    /// AITileNearbyMatched follows the shared pattern: a null check, then AllOf with one index,
    /// then the names, then storing the matcher in the field.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> AITileNearbyMatched {
        get {
            if (_matcherAITileNearbyMatched == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AITileNearbyMatched);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAITileNearbyMatched = matcher;
            }

            // The returned matcher is the one stored in _matcherAITileNearbyMatched, so repeated
            // reads do not create extra matcher objects.
            return _matcherAITileNearbyMatched;
        }
    }

    /// <summary>
    /// AITileVisited and AICellVisited use different lookup constants. Entities with one of those
    /// components do not match the other's matcher.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> AITileVisited {
        get {
            if (_matcherAITileVisited == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AITileVisited);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAITileVisited = matcher;
            }

            return _matcherAITileVisited;
        }
    }

    /// <summary>
    /// AlmostThereShowed is matched by presence alone. AllOf with one index does not look at any
    /// field values the component holds.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> AlmostThereShowed {
        get {
            if (_matcherAlmostThereShowed == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AlmostThereShowed);
                matcher.componentNames = GameComponentsLookup.componentNames;
                // Once this field is set, the if condition is false for every later read, so the
                // block runs once per field.
                _matcherAlmostThereShowed = matcher;
            }

            return _matcherAlmostThereShowed;
        }
    }

    /// <summary>
    /// Amount and AmountListener are independent matchers. An entity holding only AmountListener is
    /// not matched by Amount.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> Amount {
        get {
            if (_matcherAmount == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.Amount);
                // The names array is attached so the matcher can describe itself by component
                // name. It is assigned to the same shared reference as all the other matchers
                // here.
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAmount = matcher;
            }

            return _matcherAmount;
        }
    }

    /// <summary>
    /// AmountListener gets its own cached matcher, built on the first read of this property.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> AmountListener {
        get {
            if (_matcherAmountListener == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AmountListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAmountListener = matcher;
            }

            return _matcherAmountListener;
        }
    }

    /// <summary>
    /// AnalyticsService is matched like any other component here: the entity must hold it, and
    /// nothing else about the entity is checked.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> AnalyticsService {
        get {
            if (_matcherAnalyticsService == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AnalyticsService);
                matcher.componentNames = GameComponentsLookup.componentNames;
                // After this store, _matcherAnalyticsService holds the shared instance, and all
                // later reads return it.
                _matcherAnalyticsService = matcher;
            }

            return _matcherAnalyticsService;
        }
    }

    /// <summary>
    /// Animation and Animator are separate components. Each property filters on its own index only.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> Animation {
        get {
            if (_matcherAnimation == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.Animation);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAnimation = matcher;
            }

            // The cached Animation matcher is returned. No new matcher is created after the first
            // read.
            return _matcherAnimation;
        }
    }

    /// <summary>
    /// The Animator getter keeps the null-check-then-build order. Reversing it, by building before
    /// checking, would allocate a new matcher on every read.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> Animator {
        get {
            if (_matcherAnimator == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.Animator);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAnimator = matcher;
            }

            return _matcherAnimator;
        }
    }

    /// <summary>
    /// ApplicationService is matched by presence of its single component index.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> ApplicationService {
        get {
            if (_matcherApplicationService == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.ApplicationService);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherApplicationService = matcher;
            }

            // Every caller receives the same object held in _matcherApplicationService.
            return _matcherApplicationService;
        }
    }

    /// <summary>
    /// ApplyButterflyBooster, ApplyExplosiveBooster and ApplyMovesBooster are three distinct
    /// single-component matchers. An entity matches each one only if it holds that exact component.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> ApplyButterflyBooster {
        get {
            if (_matcherApplyButterflyBooster == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.ApplyButterflyBooster);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherApplyButterflyBooster = matcher;
            }

            return _matcherApplyButterflyBooster;
        }
    }

    /// <summary>
    /// ApplyExplosiveBooster is lazily built and cached in _matcherApplyExplosiveBooster on its
    /// first read.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> ApplyExplosiveBooster {
        get {
            if (_matcherApplyExplosiveBooster == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.ApplyExplosiveBooster);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherApplyExplosiveBooster = matcher;
            }

            return _matcherApplyExplosiveBooster;
        }
    }

    /// <summary>
    /// ApplyMovesBooster has its own field, so reading it does not affect the other booster
    /// matchers.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> ApplyMovesBooster {
        get {
            if (_matcherApplyMovesBooster == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.ApplyMovesBooster);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherApplyMovesBooster = matcher;
            }

            return _matcherApplyMovesBooster;
        }
    }

    /// <summary>
    /// The Asset matcher is built once and then shared. Its filter is the single Asset component
    /// index.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> Asset {
        get {
            if (_matcherAsset == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.Asset);
                matcher.componentNames = GameComponentsLookup.componentNames;
                // This stores the matcher, so the next read of Asset returns the same instance.
                _matcherAsset = matcher;
            }

            return _matcherAsset;
        }
    }

    /// <summary>
    /// Attached and AttachedTile use different lookup constants. Holding one of those components
    /// does not satisfy the other's matcher.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> Attached {
        get {
            if (_matcherAttached == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.Attached);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAttached = matcher;
            }

            return _matcherAttached;
        }
    }

    /// <summary>
    /// AttachedTile follows the same one-index AllOf pattern as the rest of the class.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> AttachedTile {
        get {
            if (_matcherAttachedTile == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AttachedTile);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAttachedTile = matcher;
            }

            return _matcherAttachedTile;
        }
    }

    /// <summary>
    /// BigMatch and BigMatchListener are separate matchers. Each is built on the first read of its
    /// own property.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> BigMatch {
        get {
            if (_matcherBigMatch == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.BigMatch);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherBigMatch = matcher;
            }

            return _matcherBigMatch;
        }
    }

    /// <summary>
    /// BigMatchListener is matched only by the presence of the BigMatchListener component.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> BigMatchListener {
        get {
            if (_matcherBigMatchListener == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.BigMatchListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherBigMatchListener = matcher;
            }

            return _matcherBigMatchListener;
        }
    }

    /// <summary>
    /// BlockerLayer gets a cached single-component matcher in _matcherBlockerLayer.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> BlockerLayer {
        get {
            if (_matcherBlockerLayer == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.BlockerLayer);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherBlockerLayer = matcher;
            }

            return _matcherBlockerLayer;
        }
    }

    /// <summary>
    /// BlockerTile is independent of BlockerLayer. An entity needs the BlockerTile component itself
    /// to match.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> BlockerTile {
        get {
            if (_matcherBlockerTile == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.BlockerTile);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherBlockerTile = matcher;
            }

            return _matcherBlockerTile;
        }
    }

    /// <summary>
    /// BoardAccelerate is built lazily and returned unchanged on every read after the first.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> BoardAccelerate {
        get {
            if (_matcherBoardAccelerate == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.BoardAccelerate);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherBoardAccelerate = matcher;
            }

            return _matcherBoardAccelerate;
        }
    }

    /// <summary>
    /// BoardActivate uses its own constant and field, and it shares only the componentNames
    /// reference with the other matchers.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> BoardActivate {
        get {
            if (_matcherBoardActivate == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.BoardActivate);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherBoardActivate = matcher;
            }

            return _matcherBoardActivate;
        }
    }

    /// <summary>
    /// Board matches only entities holding the Board component. Entities that hold BoardElement,
    /// BoardId or other Board-prefixed components do not match unless they also hold Board.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> Board {
        get {
            if (_matcherBoard == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.Board);
                matcher.componentNames = GameComponentsLookup.componentNames;
                // After this assignment, every read of Board returns this one matcher.
                _matcherBoard = matcher;
            }

            return _matcherBoard;
        }
    }

    /// <summary>
    /// BoardDestroy is a separate single-component matcher, cached in _matcherBoardDestroy.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> BoardDestroy {
        get {
            if (_matcherBoardDestroy == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.BoardDestroy);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherBoardDestroy = matcher;
            }

            return _matcherBoardDestroy;
        }
    }

    /// <summary>
    /// BoardElement, BoardElementListener and BoardElementRemovedListener are three distinct
    /// indices, each with its own matcher.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> BoardElement {
        get {
            if (_matcherBoardElement == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.BoardElement);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherBoardElement = matcher;
            }

            return _matcherBoardElement;
        }
    }

    public static Entitas.IMatcher<GameEntity> BoardElementListener {
        get {
            if (_matcherBoardElementListener == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.BoardElementListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherBoardElementListener = matcher;
            }

            return _matcherBoardElementListener;
        }
    }

    /// <summary>
    /// BoardElementRemovedListener is built on the first read of this property. Reading
    /// BoardElementListener does not build it.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> BoardElementRemovedListener {
        get {
            if (_matcherBoardElementRemovedListener == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.BoardElementRemovedListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherBoardElementRemovedListener = matcher;
            }

            return _matcherBoardElementRemovedListener;
        }
    }

    /// <summary>
    /// BoardFill and BoardFillFinish are independent. An entity matches BoardFill only while it
    /// holds the BoardFill component.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> BoardFill {
        get {
            if (_matcherBoardFill == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.BoardFill);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherBoardFill = matcher;
            }

            return _matcherBoardFill;
        }
    }

    /// <summary>
    /// BoardFillFinish is lazily built and cached, and later reads return the same instance.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> BoardFillFinish {
        get {
            if (_matcherBoardFillFinish == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.BoardFillFinish);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherBoardFillFinish = matcher;
            }

            return _matcherBoardFillFinish;
        }
    }

    /// <summary>
    /// BoardId is matched by presence. AllOf does not compare the values stored in the component.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> BoardId {
        get {
            if (_matcherBoardId == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.BoardId);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherBoardId = matcher;
            }

            return _matcherBoardId;
        }
    }

    /// <summary>
    /// BoardInitialize follows the shared lazy pattern, with its own backing field.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> BoardInitialize {
        get {
            if (_matcherBoardInitialize == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.BoardInitialize);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherBoardInitialize = matcher;
            }

            return _matcherBoardInitialize;
        }
    }

    /// <summary>
    /// BoardMove and BoardMoveFinish use separate constants and separate fields.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> BoardMove {
        get {
            if (_matcherBoardMove == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.BoardMove);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherBoardMove = matcher;
            }

            return _matcherBoardMove;
        }
    }

    public static Entitas.IMatcher<GameEntity> BoardMoveFinish {
        get {
            if (_matcherBoardMoveFinish == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.BoardMoveFinish);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherBoardMoveFinish = matcher;
            }

            return _matcherBoardMoveFinish;
        }
    }

    /// <summary>
    /// BoardPosition is matched by presence of its component, whatever position value the component
    /// holds.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> BoardPosition {
        get {
            if (_matcherBoardPosition == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.BoardPosition);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherBoardPosition = matcher;
            }

            return _matcherBoardPosition;
        }
    }

    /// <summary>
    /// BoardService is built once and shared by every reader of this property.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> BoardService {
        get {
            if (_matcherBoardService == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.BoardService);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherBoardService = matcher;
            }

            return _matcherBoardService;
        }
    }

    /// <summary>
    /// BoardSpawnSetting gets a single-component AllOf matcher, cached on the first read.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> BoardSpawnSetting {
        get {
            if (_matcherBoardSpawnSetting == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.BoardSpawnSetting);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherBoardSpawnSetting = matcher;
            }

            return _matcherBoardSpawnSetting;
        }
    }

    /// <summary>
    /// BoardSwitch, BoardSwitchFinish, BoardSwitchMove and BoardSwitchMoveFinish are four separate
    /// matchers. An entity matches each one only if it holds that exact component.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> BoardSwitch {
        get {
            if (_matcherBoardSwitch == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.BoardSwitch);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherBoardSwitch = matcher;
            }

            return _matcherBoardSwitch;
        }
    }

    public static Entitas.IMatcher<GameEntity> BoardSwitchFinish {
        get {
            if (_matcherBoardSwitchFinish == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.BoardSwitchFinish);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherBoardSwitchFinish = matcher;
            }

            return _matcherBoardSwitchFinish;
        }
    }

    public static Entitas.IMatcher<GameEntity> BoardSwitchMove {
        get {
            if (_matcherBoardSwitchMove == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.BoardSwitchMove);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherBoardSwitchMove = matcher;
            }

            return _matcherBoardSwitchMove;
        }
    }

    /// <summary>
    /// BoardSwitchMoveFinish uses its own field, so no other property's matcher can be returned
    /// here.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> BoardSwitchMoveFinish {
        get {
            if (_matcherBoardSwitchMoveFinish == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.BoardSwitchMoveFinish);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherBoardSwitchMoveFinish = matcher;
            }

            return _matcherBoardSwitchMoveFinish;
        }
    }

    /// <summary>
    /// BoosterButterflyCell, Booster and BoosterExplosiveCell each filter on one index. Booster
    /// does not match entities that hold only one of the Booster-prefixed components.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> BoosterButterflyCell {
        get {
            if (_matcherBoosterButterflyCell == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.BoosterButterflyCell);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherBoosterButterflyCell = matcher;
            }

            return _matcherBoosterButterflyCell;
        }
    }

    public static Entitas.IMatcher<GameEntity> Booster {
        get {
            if (_matcherBooster == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.Booster);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherBooster = matcher;
            }

            return _matcherBooster;
        }
    }

    public static Entitas.IMatcher<GameEntity> BoosterExplosiveCell {
        get {
            if (_matcherBoosterExplosiveCell == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.BoosterExplosiveCell);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherBoosterExplosiveCell = matcher;
            }

            return _matcherBoosterExplosiveCell;
        }
    }

    /// <summary>
    /// BoostersShow is lazily built and then returned unchanged.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> BoostersShow {
        get {
            if (_matcherBoostersShow == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.BoostersShow);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherBoostersShow = matcher;
            }

            return _matcherBoostersShow;
        }
    }

    /// <summary>
    /// BoosterTile is matched by presence of its component index alone.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> BoosterTile {
        get {
            if (_matcherBoosterTile == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.BoosterTile);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherBoosterTile = matcher;
            }

            return _matcherBoosterTile;
        }
    }

    /// <summary>
    /// BottomBound gets its own cached matcher, built on the first read.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> BottomBound {
        get {
            if (_matcherBottomBound == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.BottomBound);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherBottomBound = matcher;
            }

            return _matcherBottomBound;
        }
    }

    /// <summary>
    /// BoundsInitialize follows the same null check, build, name and store sequence.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> BoundsInitialize {
        get {
            if (_matcherBoundsInitialize == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.BoundsInitialize);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherBoundsInitialize = matcher;
            }

            return _matcherBoundsInitialize;
        }
    }

    /// <summary>
    /// ButterflyTile is a single-component matcher, separate from ApplyButterflyBooster and
    /// BoosterButterflyCell.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> ButterflyTile {
        get {
            if (_matcherButterflyTile == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.ButterflyTile);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherButterflyTile = matcher;
            }

            return _matcherButterflyTile;
        }
    }

    /// <summary>
    /// CameraAdjust, Camera, CameraInitialize, CameraMove, CameraMoveFinish, CameraService,
    /// CameraShake and CameraShakeListener are independent matchers. Camera matches only entities
    /// that hold the Camera component itself.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> CameraAdjust {
        get {
            if (_matcherCameraAdjust == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.CameraAdjust);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherCameraAdjust = matcher;
            }

            return _matcherCameraAdjust;
        }
    }

    public static Entitas.IMatcher<GameEntity> Camera {
        get {
            if (_matcherCamera == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.Camera);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherCamera = matcher;
            }

            return _matcherCamera;
        }
    }

    public static Entitas.IMatcher<GameEntity> CameraInitialize {
        get {
            if (_matcherCameraInitialize == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.CameraInitialize);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherCameraInitialize = matcher;
            }

            return _matcherCameraInitialize;
        }
    }

    public static Entitas.IMatcher<GameEntity> CameraMove {
        get {
            if (_matcherCameraMove == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.CameraMove);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherCameraMove = matcher;
            }

            return _matcherCameraMove;
        }
    }

    /// <summary>
    /// CameraMoveFinish is cached in _matcherCameraMoveFinish and built on the first read.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> CameraMoveFinish {
        get {
            if (_matcherCameraMoveFinish == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.CameraMoveFinish);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherCameraMoveFinish = matcher;
            }

            return _matcherCameraMoveFinish;
        }
    }

    public static Entitas.IMatcher<GameEntity> CameraService {
        get {
            if (_matcherCameraService == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.CameraService);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherCameraService = matcher;
            }

            return _matcherCameraService;
        }
    }

    public static Entitas.IMatcher<GameEntity> CameraShake {
        get {
            if (_matcherCameraShake == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.CameraShake);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherCameraShake = matcher;
            }

            return _matcherCameraShake;
        }
    }

    /// <summary>
    /// CameraShakeListener uses its own constant, so entities holding only CameraShake do not match
    /// it.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> CameraShakeListener {
        get {
            if (_matcherCameraShakeListener == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.CameraShakeListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherCameraShakeListener = matcher;
            }

            return _matcherCameraShakeListener;
        }
    }

    /// <summary>
    /// Ceil is matched by presence of its component, using the same lazy construction as every
    /// other getter in this class.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> Ceil {
        get {
            if (_matcherCeil == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.Ceil);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherCeil = matcher;
            }

            return _matcherCeil;
        }
    }

    /// <summary>
    /// CellAddTile and Cell are separate components. An entity holding only CellAddTile is not
    /// matched by Cell.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> CellAddTile {
        get {
            if (_matcherCellAddTile == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.CellAddTile);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherCellAddTile = matcher;
            }

            return _matcherCellAddTile;
        }
    }

    /// <summary>
    /// Cell is built on its first read and cached in _matcherCell. Later reads return the identical
    /// instance.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> Cell {
        get {
            if (_matcherCell == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.Cell);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherCell = matcher;
            }

            // Returns the shared Cell matcher. Like every getter here, it never replaces the
            // stored instance once it has been set.
            return _matcherCell;
        }
    }
}
