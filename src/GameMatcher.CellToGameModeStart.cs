public sealed partial class GameMatcher {

    /// <summary>
    /// Exposes one shared matcher that selects game entities holding the component at index
    /// GameComponentsLookup.CellCreate. It is built on the first read, and every later read returns
    /// that same instance.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> CellCreate {
        get {
            // The null check makes construction lazy. The first get builds the matcher and stores
            // it in _matcherCellCreate, and each later get goes straight to the return, so no new
            // matcher is allocated per query.
            if (_matcherCellCreate == null) {
                // AllOf with a single index matches any entity that has that one component,
                // whatever else the entity carries. The factory returns an interface, so casting
                // to the concrete Matcher<GameEntity> is what lets the next line set
                // componentNames.
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.CellCreate);
                // Attaching the lookup's name table lets the matcher's text form show component
                // names instead of bare integer indices. For example, a matcher over CellCreate
                // prints that name rather than its number.
                matcher.componentNames = GameComponentsLookup.componentNames;
                // The field is assigned only after componentNames is set, so any read that finds
                // the field non-null gets a matcher that already carries its names.
                _matcherCellCreate = matcher;
            }
            // Returns the cached instance, so repeated reads, such as passing the matcher to group
            // lookups, hand back the same object each time.
            return _matcherCellCreate;
        }
    }

    /// <summary>
    /// Same lazy pattern as CellCreate, keyed on the CellDestroy index. An entity carrying both
    /// CellCreate and CellDestroy satisfies both matchers, since each checks for its one component
    /// only.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> CellDestroy {
        get {
            if (_matcherCellDestroy == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.CellDestroy);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherCellDestroy = matcher;
            }
            return _matcherCellDestroy;
        }
    }

    /// <summary>
    /// Selects entities holding the CellFill component. The instance is kept in _matcherCellFill
    /// and is built only while that field is null.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> CellFill {
        get {
            if (_matcherCellFill == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.CellFill);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherCellFill = matcher;
            }
            return _matcherCellFill;
        }
    }

    /// <summary>
    /// Matches on CellLayer alone. CellLayerList below uses its own index, so owning one of the two
    /// components does not satisfy the other matcher.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> CellLayer {
        get {
            if (_matcherCellLayer == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.CellLayer);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherCellLayer = matcher;
            }
            return _matcherCellLayer;
        }
    }

    /// <summary>
    /// Built from the CellLayerList index. As with its neighbours, the matcher is cast to the
    /// concrete class so the shared name table can be attached before caching.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> CellLayerList {
        get {
            if (_matcherCellLayerList == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.CellLayerList);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherCellLayerList = matcher;
            }
            return _matcherCellLayerList;
        }
    }

    /// <summary>
    /// Matches entities that have CellRemoveTile. The component's field values play no part; only
    /// whether the component exists on the entity counts.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> CellRemoveTile {
        get {
            if (_matcherCellRemoveTile == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.CellRemoveTile);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherCellRemoveTile = matcher;
            }
            return _matcherCellRemoveTile;
        }
    }

    /// <summary>
    /// Matcher for the Character index. Because the getter returns the cached object, two reads of
    /// GameMatcher.Character are the same reference once the field is populated.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> Character {
        get {
            if (_matcherCharacter == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.Character);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherCharacter = matcher;
            }
            return _matcherCharacter;
        }
    }

    /// <summary>
    /// CharacterInitialize has its own index and cache field. It is built independently of
    /// Character, and neither getter triggers construction of the other.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> CharacterInitialize {
        get {
            if (_matcherCharacterInitialize == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.CharacterInitialize);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherCharacterInitialize = matcher;
            }
            return _matcherCharacterInitialize;
        }
    }

    /// <summary>
    /// Lazy AllOf matcher over CharacterService. The first read pays for the allocation and the
    /// cast; each later read is a null check and a field load.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> CharacterService {
        get {
            if (_matcherCharacterService == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.CharacterService);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherCharacterService = matcher;
            }
            return _matcherCharacterService;
        }
    }

    /// <summary>
    /// Matcher over CharacterShow. Since AllOf only tests presence, an entity matches once the
    /// component is added and stops matching when it is removed.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> CharacterShow {
        get {
            if (_matcherCharacterShow == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.CharacterShow);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherCharacterShow = matcher;
            }
            return _matcherCharacterShow;
        }
    }

    /// <summary>
    /// Wraps the ChargeAmount index. Matching depends only on which component indices an entity
    /// has, so changing the values inside ChargeAmount keeps the entity matched.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> ChargeAmount {
        get {
            if (_matcherChargeAmount == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.ChargeAmount);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherChargeAmount = matcher;
            }
            return _matcherChargeAmount;
        }
    }

    /// <summary>
    /// Built around CheckMatchEffects. The names are attached before storing, so debug text for
    /// groups made from this matcher lists the component by name.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> CheckMatchEffects {
        get {
            if (_matcherCheckMatchEffects == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.CheckMatchEffects);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherCheckMatchEffects = matcher;
            }
            return _matcherCheckMatchEffects;
        }
    }

    /// <summary>
    /// Matcher for CheckShooterInventory, built in the same order: test the cache, build with
    /// AllOf, attach names, store, return.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> CheckShooterInventory {
        get {
            if (_matcherCheckShooterInventory == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.CheckShooterInventory);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherCheckShooterInventory = matcher;
            }
            return _matcherCheckShooterInventory;
        }
    }

    /// <summary>
    /// CleanBoard gets a dedicated matcher. The cast on the build line relies on AllOf returning a
    /// Matcher&lt;GameEntity&gt; instance, as every getter here does.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> CleanBoard {
        get {
            if (_matcherCleanBoard == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.CleanBoard);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherCleanBoard = matcher;
            }
            return _matcherCleanBoard;
        }
    }

    /// <summary>
    /// Selects entities holding CleanBoardWinCondition. It is independent of the CleanBoard matcher
    /// above, so the two can match different sets of entities.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> CleanBoardWinCondition {
        get {
            if (_matcherCleanBoardWinCondition == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.CleanBoardWinCondition);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherCleanBoardWinCondition = matcher;
            }
            return _matcherCleanBoardWinCondition;
        }
    }

    /// <summary>
    /// Matcher over ClearColumnsWinCondition. ClearColumnWinCondition just below is a different
    /// index; the one-letter difference in the names maps to two separate cache fields.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> ClearColumnsWinCondition {
        get {
            if (_matcherClearColumnsWinCondition == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.ClearColumnsWinCondition);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherClearColumnsWinCondition = matcher;
            }
            return _matcherClearColumnsWinCondition;
        }
    }

    /// <summary>
    /// Uses the singular ClearColumnWinCondition index, cached in _matcherClearColumnWinCondition.
    /// Reading this property never touches the plural variant's field.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> ClearColumnWinCondition {
        get {
            if (_matcherClearColumnWinCondition == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.ClearColumnWinCondition);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherClearColumnWinCondition = matcher;
            }
            return _matcherClearColumnWinCondition;
        }
    }

    /// <summary>
    /// Presence matcher for Collected. Like every getter here, it caches in a static field, so one
    /// instance is shared by all callers.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> Collected {
        get {
            if (_matcherCollected == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.Collected);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherCollected = matcher;
            }
            return _matcherCollected;
        }
    }

    /// <summary>
    /// CollectTilesWinCondition matcher. With a single index, AllOf and AnyOf would select the same
    /// entities; AllOf is the form used throughout.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> CollectTilesWinCondition {
        get {
            if (_matcherCollectTilesWinCondition == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.CollectTilesWinCondition);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherCollectTilesWinCondition = matcher;
            }
            return _matcherCollectTilesWinCondition;
        }
    }

    /// <summary>
    /// Collidable and Collider below are distinct indices with distinct matchers, so an entity may
    /// match either, both or neither.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> Collidable {
        get {
            if (_matcherCollidable == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.Collidable);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherCollidable = matcher;
            }
            return _matcherCollidable;
        }
    }

    /// <summary>
    /// Matcher keyed to Collider. The lookup index is read only when the matcher is built; after
    /// that, the cached matcher keeps the index it was built with.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> Collider {
        get {
            if (_matcherCollider == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.Collider);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherCollider = matcher;
            }
            return _matcherCollider;
        }
    }

    /// <summary>
    /// Selects entities carrying Collision. The first read stores the configured matcher, and later
    /// reads return it unchanged.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> Collision {
        get {
            if (_matcherCollision == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.Collision);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherCollision = matcher;
            }
            return _matcherCollision;
        }
    }

    /// <summary>
    /// ColorChangerTile matcher, built by AllOf over one index and given the shared names table
    /// before it is cached.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> ColorChangerTile {
        get {
            if (_matcherColorChangerTile == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.ColorChangerTile);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherColorChangerTile = matcher;
            }
            return _matcherColorChangerTile;
        }
    }

    /// <summary>
    /// Presence matcher for Command, using the same build-once pattern with its own field,
    /// _matcherCommand.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> Command {
        get {
            if (_matcherCommand == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.Command);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherCommand = matcher;
            }
            return _matcherCommand;
        }
    }

    /// <summary>
    /// Completed index matcher. Matching is by component index alone, so the only condition is that
    /// the Completed component is on the entity.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> Completed {
        get {
            if (_matcherCompleted == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.Completed);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherCompleted = matcher;
            }
            return _matcherCompleted;
        }
    }

    /// <summary>
    /// ConditionsCreate and ConditionsInitialize below use separate indices, and each getter builds
    /// only the matcher it is asked for.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> ConditionsCreate {
        get {
            if (_matcherConditionsCreate == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.ConditionsCreate);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherConditionsCreate = matcher;
            }
            return _matcherConditionsCreate;
        }
    }

    /// <summary>
    /// Lazy matcher over ConditionsInitialize, cached in its own field after the names are set.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> ConditionsInitialize {
        get {
            if (_matcherConditionsInitialize == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.ConditionsInitialize);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherConditionsInitialize = matcher;
            }
            return _matcherConditionsInitialize;
        }
    }

    /// <summary>
    /// Matches entities that have Consumed added. Entities without it are excluded regardless of
    /// their other components.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> Consumed {
        get {
            if (_matcherConsumed == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.Consumed);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherConsumed = matcher;
            }
            return _matcherConsumed;
        }
    }

    /// <summary>
    /// ContinueLose matcher. ContinueLoseFinish is its own index, so having ContinueLose alone
    /// never matches the Finish matcher.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> ContinueLose {
        get {
            if (_matcherContinueLose == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.ContinueLose);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherContinueLose = matcher;
            }
            return _matcherContinueLose;
        }
    }

    /// <summary>
    /// Built for ContinueLoseFinish in the same order of steps, so the stored matcher always
    /// carries the names table.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> ContinueLoseFinish {
        get {
            if (_matcherContinueLoseFinish == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.ContinueLoseFinish);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherContinueLoseFinish = matcher;
            }
            return _matcherContinueLoseFinish;
        }
    }

    /// <summary>
    /// Presence matcher for CurrentLevelBoard. After the first build, it returns the cached object.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> CurrentLevelBoard {
        get {
            if (_matcherCurrentLevelBoard == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.CurrentLevelBoard);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherCurrentLevelBoard = matcher;
            }
            return _matcherCurrentLevelBoard;
        }
    }

    /// <summary>
    /// CurrentVisibleRow and CurrentVisibleRowListener are separate indices, and this getter covers
    /// only the former.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> CurrentVisibleRow {
        get {
            if (_matcherCurrentVisibleRow == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.CurrentVisibleRow);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherCurrentVisibleRow = matcher;
            }
            return _matcherCurrentVisibleRow;
        }
    }

    /// <summary>
    /// Matcher over CurrentVisibleRowListener, built and cached independently of CurrentVisibleRow
    /// above.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> CurrentVisibleRowListener {
        get {
            if (_matcherCurrentVisibleRowListener == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.CurrentVisibleRowListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherCurrentVisibleRowListener = matcher;
            }
            return _matcherCurrentVisibleRowListener;
        }
    }

    /// <summary>
    /// Damage index matcher. Damaged further down is a different index, so an entity with Damage
    /// but not Damaged matches only this one.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> Damage {
        get {
            if (_matcherDamage == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.Damage);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherDamage = matcher;
            }
            return _matcherDamage;
        }
    }

    /// <summary>
    /// DamagedByIsolatedMatch has its own index. Matching it neither implies nor is implied by the
    /// plain DamagedByMatch matcher that follows.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> DamagedByIsolatedMatch {
        get {
            if (_matcherDamagedByIsolatedMatch == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.DamagedByIsolatedMatch);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherDamagedByIsolatedMatch = matcher;
            }
            return _matcherDamagedByIsolatedMatch;
        }
    }

    /// <summary>
    /// Matcher over DamagedByMatch. The four DamagedBy getters each cache a separate instance in
    /// their own field.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> DamagedByMatch {
        get {
            if (_matcherDamagedByMatch == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.DamagedByMatch);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherDamagedByMatch = matcher;
            }
            return _matcherDamagedByMatch;
        }
    }

    /// <summary>
    /// DamagedByPowerUp matcher, built lazily by the same test, build, name, store sequence.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> DamagedByPowerUp {
        get {
            if (_matcherDamagedByPowerUp == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.DamagedByPowerUp);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherDamagedByPowerUp = matcher;
            }
            return _matcherDamagedByPowerUp;
        }
    }

    /// <summary>
    /// Selects entities with DamagedBySpecials; presence of that one component alone decides the
    /// match.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> DamagedBySpecials {
        get {
            if (_matcherDamagedBySpecials == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.DamagedBySpecials);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherDamagedBySpecials = matcher;
            }
            return _matcherDamagedBySpecials;
        }
    }

    /// <summary>
    /// Damaged, DamagedListener and DamagedRemovedListener are three indices with three matchers,
    /// and this one checks only for Damaged.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> Damaged {
        get {
            if (_matcherDamaged == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.Damaged);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherDamaged = matcher;
            }
            return _matcherDamaged;
        }
    }

    /// <summary>
    /// Matcher over DamagedListener. As an AllOf on one index, it ignores whether Damaged itself is
    /// on the entity.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> DamagedListener {
        get {
            if (_matcherDamagedListener == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.DamagedListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherDamagedListener = matcher;
            }
            return _matcherDamagedListener;
        }
    }

    /// <summary>
    /// DamagedRemovedListener matcher, independent of DamagedListener; an entity may carry either,
    /// both or neither.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> DamagedRemovedListener {
        get {
            if (_matcherDamagedRemovedListener == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.DamagedRemovedListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherDamagedRemovedListener = matcher;
            }
            return _matcherDamagedRemovedListener;
        }
    }

    /// <summary>
    /// Presence matcher for Delay. Once _matcherDelay is set, the cached instance is returned
    /// without rebuilding.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> Delay {
        get {
            if (_matcherDelay == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.Delay);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherDelay = matcher;
            }
            return _matcherDelay;
        }
    }

    /// <summary>
    /// DelayedAddMoves matcher. DelayedAddMovesRemovedListener just below is a distinct index with
    /// its own cache.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> DelayedAddMoves {
        get {
            if (_matcherDelayedAddMoves == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.DelayedAddMoves);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherDelayedAddMoves = matcher;
            }
            return _matcherDelayedAddMoves;
        }
    }

    /// <summary>
    /// Built for DelayedAddMovesRemovedListener and stored only after the names table is attached.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> DelayedAddMovesRemovedListener {
        get {
            if (_matcherDelayedAddMovesRemovedListener == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.DelayedAddMovesRemovedListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherDelayedAddMovesRemovedListener = matcher;
            }
            return _matcherDelayedAddMovesRemovedListener;
        }
    }

    /// <summary>
    /// Selects entities holding DestroyableBlockerTile. Its field is separate from those of the
    /// Destroy matchers that follow.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> DestroyableBlockerTile {
        get {
            if (_matcherDestroyableBlockerTile == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.DestroyableBlockerTile);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherDestroyableBlockerTile = matcher;
            }
            return _matcherDestroyableBlockerTile;
        }
    }

    /// <summary>
    /// DestroyDirectionalLineTile matcher. DestroyLineTile and DestroyVerticalLineTile further down
    /// are separate indices, so each selects only its own component.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> DestroyDirectionalLineTile {
        get {
            if (_matcherDestroyDirectionalLineTile == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.DestroyDirectionalLineTile);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherDestroyDirectionalLineTile = matcher;
            }
            return _matcherDestroyDirectionalLineTile;
        }
    }

    /// <summary>
    /// Destroyed index matcher: the first access builds it, and later accesses reuse the stored
    /// instance.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> Destroyed {
        get {
            if (_matcherDestroyed == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.Destroyed);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherDestroyed = matcher;
            }
            return _matcherDestroyed;
        }
    }

    /// <summary>
    /// Matcher over DestroyLayer, built lazily and cached in _matcherDestroyLayer.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> DestroyLayer {
        get {
            if (_matcherDestroyLayer == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.DestroyLayer);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherDestroyLayer = matcher;
            }
            return _matcherDestroyLayer;
        }
    }

    /// <summary>
    /// DestroyLineTile presence matcher. It does not match entities that carry only the directional
    /// or vertical variants.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> DestroyLineTile {
        get {
            if (_matcherDestroyLineTile == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.DestroyLineTile);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherDestroyLineTile = matcher;
            }
            return _matcherDestroyLineTile;
        }
    }

    /// <summary>
    /// Selects entities with DestroySameColorTile, built by the same get-or-build sequence as the
    /// rest.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> DestroySameColorTile {
        get {
            if (_matcherDestroySameColorTile == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.DestroySameColorTile);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherDestroySameColorTile = matcher;
            }
            return _matcherDestroySameColorTile;
        }
    }

    /// <summary>
    /// DestroyTilesWinCondition matcher, one of several win-condition indices in this class, each
    /// with its own cached matcher.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> DestroyTilesWinCondition {
        get {
            if (_matcherDestroyTilesWinCondition == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.DestroyTilesWinCondition);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherDestroyTilesWinCondition = matcher;
            }
            return _matcherDestroyTilesWinCondition;
        }
    }

    /// <summary>
    /// Matcher for DestroyVerticalLineTile, kept in a field separate from those of DestroyLineTile
    /// and DestroyDirectionalLineTile.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> DestroyVerticalLineTile {
        get {
            if (_matcherDestroyVerticalLineTile == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.DestroyVerticalLineTile);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherDestroyVerticalLineTile = matcher;
            }
            return _matcherDestroyVerticalLineTile;
        }
    }

    /// <summary>
    /// DetachableByIsland and Detachable below are different indices. Owning DetachableByIsland
    /// does not make an entity match the Detachable matcher.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> DetachableByIsland {
        get {
            if (_matcherDetachableByIsland == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.DetachableByIsland);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherDetachableByIsland = matcher;
            }
            return _matcherDetachableByIsland;
        }
    }

    /// <summary>
    /// Presence matcher for Detachable, cached after the name table is attached.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> Detachable {
        get {
            if (_matcherDetachable == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.Detachable);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherDetachable = matcher;
            }
            return _matcherDetachable;
        }
    }

    /// <summary>
    /// Direction matcher. Matching ignores the component's stored value and checks only that
    /// Direction exists on the entity.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> Direction {
        get {
            if (_matcherDirection == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.Direction);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherDirection = matcher;
            }
            return _matcherDirection;
        }
    }

    /// <summary>
    /// Effect and EffectService below use distinct indices and distinct cache fields.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> Effect {
        get {
            if (_matcherEffect == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.Effect);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherEffect = matcher;
            }
            return _matcherEffect;
        }
    }

    /// <summary>
    /// Matcher over EffectService, built on first access and reused afterwards.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> EffectService {
        get {
            if (_matcherEffectService == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.EffectService);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherEffectService = matcher;
            }
            return _matcherEffectService;
        }
    }

    /// <summary>
    /// Matches entities carrying the component named Empty. AllOf is given one index here, so this
    /// matcher requires that component rather than matching everything.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> Empty {
        get {
            if (_matcherEmpty == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.Empty);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherEmpty = matcher;
            }
            return _matcherEmpty;
        }
    }

    /// <summary>
    /// EmptyListener matcher, separate from both Empty and EmptyRemovedListener.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> EmptyListener {
        get {
            if (_matcherEmptyListener == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.EmptyListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherEmptyListener = matcher;
            }
            return _matcherEmptyListener;
        }
    }

    /// <summary>
    /// Built for EmptyRemovedListener. Each of the three Empty-related getters caches its own
    /// instance.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> EmptyRemovedListener {
        get {
            if (_matcherEmptyRemovedListener == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.EmptyRemovedListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherEmptyRemovedListener = matcher;
            }
            return _matcherEmptyRemovedListener;
        }
    }

    /// <summary>
    /// EnemyLose and EnemyWin below are separate indices, so whether an entity matches one says
    /// nothing about the other.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> EnemyLose {
        get {
            if (_matcherEnemyLose == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.EnemyLose);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherEnemyLose = matcher;
            }
            return _matcherEnemyLose;
        }
    }

    /// <summary>
    /// Presence matcher for EnemyWin, cached in _matcherEnemyWin.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> EnemyWin {
        get {
            if (_matcherEnemyWin == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.EnemyWin);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherEnemyWin = matcher;
            }
            return _matcherEnemyWin;
        }
    }

    /// <summary>
    /// ExplosiveTile matcher, built with the same cast and naming steps as the others.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> ExplosiveTile {
        get {
            if (_matcherExplosiveTile == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.ExplosiveTile);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherExplosiveTile = matcher;
            }
            return _matcherExplosiveTile;
        }
    }

    /// <summary>
    /// Selects entities with FindIsolatedIsland present; it is built once and then reused.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> FindIsolatedIsland {
        get {
            if (_matcherFindIsolatedIsland == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.FindIsolatedIsland);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherFindIsolatedIsland = matcher;
            }
            return _matcherFindIsolatedIsland;
        }
    }

    /// <summary>
    /// Finished index matcher, independent of Completed above, which has its own index.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> Finished {
        get {
            if (_matcherFinished == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.Finished);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherFinished = matcher;
            }
            return _matcherFinished;
        }
    }

    /// <summary>
    /// Matcher over Force; matching checks only that the component is present.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> Force {
        get {
            if (_matcherForce == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.Force);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherForce = matcher;
            }
            return _matcherForce;
        }
    }

    /// <summary>
    /// GameActivatedListener and GameActivatedRemovedListener are separate indices with separate
    /// caches.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> GameActivatedListener {
        get {
            if (_matcherGameActivatedListener == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.GameActivatedListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherGameActivatedListener = matcher;
            }
            return _matcherGameActivatedListener;
        }
    }

    /// <summary>
    /// Built for GameActivatedRemovedListener, with the names attached before it is stored.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> GameActivatedRemovedListener {
        get {
            if (_matcherGameActivatedRemovedListener == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.GameActivatedRemovedListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherGameActivatedRemovedListener = matcher;
            }
            return _matcherGameActivatedRemovedListener;
        }
    }

    /// <summary>
    /// GameDestroyedListener matcher, built lazily like the others.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> GameDestroyedListener {
        get {
            if (_matcherGameDestroyedListener == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.GameDestroyedListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherGameDestroyedListener = matcher;
            }
            return _matcherGameDestroyedListener;
        }
    }

    /// <summary>
    /// Matcher over GameModeStart, built in the same steps: check the field, build with AllOf,
    /// attach the name table, store, return.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> GameModeStart {
        get {
            if (_matcherGameModeStart == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.GameModeStart);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherGameModeStart = matcher;
            }
            // Later reads return this stored matcher directly, without repeating the cast or the
            // name assignment.
            return _matcherGameModeStart;
        }
    }
}
