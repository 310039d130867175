public sealed partial class GameContext : Entitas.Context<GameEntity> {

    /// <summary>
    /// Passes Entitas the component slot count per entity (377), a creation index starting at 0, a
    /// ContextInfo named "Game" carrying GameComponentsLookup's name and type tables, and a factory
    /// giving each entity a SafeAERC. SafeAERC records which owners retain an entity, so a repeated
    /// retain or an unmatched release by the same owner raises an error instead of silently
    /// miscounting.
    /// </summary>
    public GameContext() : base(
        377,
        0,
        new Entitas.ContextInfo("Game", GameComponentsLookup.componentNames, GameComponentsLookup.componentTypes),
        (entity) => new Entitas.SafeAERC(entity)) {
    }
}

//------------------------------------------------------------------------------------------------
public sealed partial class GameContext {

    /// <summary>
    /// Every access calls GetGroup with the AimHelper matcher, whose group the context caches, then
    /// GetSingleEntity. That call returns null for an empty group and throws when two or more
    /// entities match; every unique accessor in this class follows this pattern.
    /// </summary>
    public GameEntity aimHelperEntity { get { return GetGroup(GameMatcher.AimHelper).GetSingleEntity(); } }
    /// <summary>
    /// Dereferences aimHelperEntity directly, so with no holder entity this throws a
    /// NullReferenceException; test hasAimHelper first.
    /// </summary>
    public Priravex.QUASALOR.AimHelperComponent aimHelper { get { return aimHelperEntity.aimHelper; } }
    /// <summary>
    /// True when exactly one entity carries AimHelper; with several, the lookup throws instead of
    /// returning.
    /// </summary>
    public bool hasAimHelper { get { return aimHelperEntity != null; } }

    /// <summary>
    /// Puts the component on a brand-new entity, e.g. SetAimHelper(0.5f, 10) returns one new entity
    /// whose AimHelper holds radius 0.5 and range 10. That returned entity is the holder later
    /// found by aimHelperEntity.
    /// </summary>
    public GameEntity SetAimHelper(float newRadius, int newRange) {
        // This guard keeps Set calls from producing a second holder and making GetSingleEntity
        // throw; the second string is the hint shown with the exception.
        if (hasAimHelper) {
            throw new Entitas.EntitasException("Could not set AimHelper!\n" + this + " already has an entity with Priravex.QUASALOR.AimHelperComponent!",
                "You should check if the context already has a aimHelperEntity before setting it or use context.ReplaceAimHelper().");
        }

        // CreateEntity may hand back a pooled entity from the context rather than allocating a new
        // object.
        var entity = CreateEntity();
        // Only after this add does the entity join the AimHelper group, so hasAimHelper flips to
        // true here, not at CreateEntity.
        entity.AddAimHelper(newRadius, newRange);

        return entity;
    }

    /// <summary>
    /// Works whether or not a holder exists: the first call goes through SetAimHelper and later
    /// calls update the existing entity. Use it when the caller cannot know which case applies.
    /// </summary>
    public void ReplaceAimHelper(float newRadius, int newRange) {
        var entity = aimHelperEntity;

        if (entity == null) {
            entity = SetAimHelper(newRadius, newRange);
        } else {
            // Updating in place keeps the same entity identity, so references to the holder taken
            // earlier stay valid.
            entity.ReplaceAimHelper(newRadius, newRange);
        }
    }

    public void RemoveAimHelper() {
        // Destroys the holder entity as a whole, so any other component placed on it goes with it;
        // with no holder this dereferences null and throws.
        aimHelperEntity.Destroy();
    }
}

//------------------------------------------------------------------------------------------------
public sealed partial class GameContext {

    /// <summary>
    /// Matches on AnalyticsService; like the other unique lookups it yields null when nothing is
    /// registered.
    /// </summary>
    public GameEntity analyticsServiceEntity { get { return GetGroup(GameMatcher.AnalyticsService).GetSingleEntity(); } }
    /// <summary>
    /// Returns the AnalyticsServiceComponent wrapper, not the IAnalyticsService that
    /// SetAnalyticsService was given.
    /// </summary>
    public Priravex.BSM.AnalyticsServiceComponent analyticsService { get { return analyticsServiceEntity.analyticsService; } }
    public bool hasAnalyticsService { get { return analyticsServiceEntity != null; } }

    /// <summary>
    /// Registers an IAnalyticsService on its own new entity; a second registration throws
    /// EntitasException, so it is called once per context or replaced through the Replace form.
    /// </summary>
    public GameEntity SetAnalyticsService(Priravex.BSM.IAnalyticsService newInstance) {
        if (hasAnalyticsService) {
            throw new Entitas.EntitasException("Could not set AnalyticsService!\n" + this + " already has an entity with Priravex.BSM.AnalyticsServiceComponent!",
                "You should check if the context already has a analyticsServiceEntity before setting it or use context.ReplaceAnalyticsService().");
        }

        var entity = CreateEntity();
        entity.AddAnalyticsService(newInstance);

        return entity;
    }

    /// <summary>
    /// Swaps the registered IAnalyticsService on the existing holder, or registers the first one
    /// when none exists yet.
    /// </summary>
    public void ReplaceAnalyticsService(Priravex.BSM.IAnalyticsService newInstance) {
        var entity = analyticsServiceEntity;

        if (entity == null) {
            entity = SetAnalyticsService(newInstance);
        } else {
            entity.ReplaceAnalyticsService(newInstance);
        }
    }

    /// <summary>
    /// After this, analyticsService throws until a new instance is registered, while
    /// hasAnalyticsService reads false.
    /// </summary>
    public void RemoveAnalyticsService() {
        analyticsServiceEntity.Destroy();
    }
}

//------------------------------------------------------------------------------------------------
public sealed partial class GameContext {

    public GameEntity applicationServiceEntity { get { return GetGroup(GameMatcher.ApplicationService).GetSingleEntity(); } }
    /// <summary>
    /// Any reader of this property needs an ApplicationService already registered, or the chained
    /// access fails on null.
    /// </summary>
    public Priravex.QUASALOR.ApplicationServiceComponent applicationService { get { return applicationServiceEntity.applicationService; } }
    public bool hasApplicationService { get { return applicationServiceEntity != null; } }

    /// <summary>
    /// Fails fast if an application service is already present, naming the context in the message
    /// through the context's ToString.
    /// </summary>
    public GameEntity SetApplicationService(Priravex.QUASALOR.IApplicationService newInstance) {
        if (hasApplicationService) {
            throw new Entitas.EntitasException("Could not set ApplicationService!\n" + this + " already has an entity with Priravex.QUASALOR.ApplicationServiceComponent!",
                "You should check if the context already has a applicationServiceEntity before setting it or use context.ReplaceApplicationService().");
        }

        var entity = CreateEntity();
        entity.AddApplicationService(newInstance);

        return entity;
    }

    public void ReplaceApplicationService(Priravex.QUASALOR.IApplicationService newInstance) {
        var entity = applicationServiceEntity;

        if (entity == null) {
            entity = SetApplicationService(newInstance);
        } else {
            entity.ReplaceApplicationService(newInstance);
        }
    }

    /// <summary>
    /// Precondition: hasApplicationService is true; this code makes no call on the
    /// IApplicationService instance itself.
    /// </summary>
    public void RemoveApplicationService() {
        applicationServiceEntity.Destroy();
    }
}

//------------------------------------------------------------------------------------------------
public sealed partial class GameContext {

    /// <summary>
    /// Each read redoes the group lookup; when reading boardService many times in a loop, keep
    /// boardServiceEntity in a local instead.
    /// </summary>
    public GameEntity boardServiceEntity { get { return GetGroup(GameMatcher.BoardService).GetSingleEntity(); } }
    public Priravex.QUASALOR.BoardServiceComponent boardService { get { return boardServiceEntity.boardService; } }
    public bool hasBoardService { get { return boardServiceEntity != null; } }

    /// <summary>
    /// Attaches the IBoardService to a fresh entity. The returned entity lets the caller add more
    /// components to the same holder, which RemoveBoardService would then destroy too.
    /// </summary>
    public GameEntity SetBoardService(Priravex.QUASALOR.IBoardService newInstance) {
        if (hasBoardService) {
            throw new Entitas.EntitasException("Could not set BoardService!\n" + this + " already has an entity with Priravex.QUASALOR.BoardServiceComponent!",
                "You should check if the context already has a boardServiceEntity before setting it or use context.ReplaceBoardService().");
        }

        var entity = CreateEntity();
        entity.AddBoardService(newInstance);

        return entity;
    }

    /// <summary>
    /// Prefer this over SetBoardService whenever a board service may already exist, since it takes
    /// the in-place path instead of the throwing one.
    /// </summary>
    public void ReplaceBoardService(Priravex.QUASALOR.IBoardService newInstance) {
        var entity = boardServiceEntity;

        if (entity == null) {
            entity = SetBoardService(newInstance);
        } else {
            entity.ReplaceBoardService(newInstance);
        }
    }

    /// <summary>
    /// Requires a registered board service.
    /// </summary>
    public void RemoveBoardService() {
        boardServiceEntity.Destroy();
    }
}

//------------------------------------------------------------------------------------------------
public sealed partial class GameContext {

    /// <summary>
    /// CameraComponent is distinct from CameraMove and CameraService below; each of the three lives
    /// on its own holder entity.
    /// </summary>
    public GameEntity cameraEntity { get { return GetGroup(GameMatcher.Camera).GetSingleEntity(); } }
    public Priravex.QUASALOR.CameraComponent camera { get { return cameraEntity.camera; } }
    public bool hasCamera { get { return cameraEntity != null; } }

    /// <summary>
    /// Stores an ICameraController rather than a service interface; a duplicate call throws
    /// EntitasException naming CameraComponent.
    /// </summary>
    public GameEntity SetCamera(Priravex.QUASALOR.ICameraController newInstance) {
        if (hasCamera) {
            throw new Entitas.EntitasException("Could not set Camera!\n" + this + " already has an entity with Priravex.QUASALOR.CameraComponent!",
                "You should check if the context already has a cameraEntity before setting it or use context.ReplaceCamera().");
        }

        var entity = CreateEntity();
        entity.AddCamera(newInstance);

        return entity;
    }

    /// <summary>
    /// Swapping controllers keeps the holder, so a camera entity reference held elsewhere still
    /// points at the current controller's holder.
    /// </summary>
    public void ReplaceCamera(Priravex.QUASALOR.ICameraController newInstance) {
        var entity = cameraEntity;

        if (entity == null) {
            entity = SetCamera(newInstance);
        } else {
            entity.ReplaceCamera(newInstance);
        }
    }

    public void RemoveCamera() {
        cameraEntity.Destroy();
    }
}

//------------------------------------------------------------------------------------------------
public sealed partial class GameContext {

    public GameEntity cameraMoveEntity { get { return GetGroup(GameMatcher.CameraMove).GetSingleEntity(); } }
    public Priravex.QUASALOR.CameraMoveComponent cameraMove { get { return cameraMoveEntity.cameraMove; } }
    public bool hasCameraMove { get { return cameraMoveEntity != null; } }

    /// <summary>
    /// Holds plain values instead of a service: e.g. SetCameraMove(new Vector3(0, 5, 0), 2f, 1f,
    /// false) yields a holder with that position, speed 2, offset 1 and teleport false. Vector3 is
    /// a struct, so the caller's variable is passed by value.
    /// </summary>
    public GameEntity SetCameraMove(UnityEngine.Vector3 newPosition, float newSpeed, float newOffset, bool newTeleport) {
        if (hasCameraMove) {
            throw new Entitas.EntitasException("Could not set CameraMove!\n" + this + " already has an entity with Priravex.QUASALOR.CameraMoveComponent!",
                "You should check if the context already has a cameraMoveEntity before setting it or use context.ReplaceCameraMove().");
        }

        var entity = CreateEntity();
        entity.AddCameraMove(newPosition, newSpeed, newOffset, newTeleport);

        return entity;
    }

    /// <summary>
    /// A second call overwrites all four values on the same holder, so after a replace with
    /// position a and then one with position b only b remains; moves do not stack.
    /// </summary>
    public void ReplaceCameraMove(UnityEngine.Vector3 newPosition, float newSpeed, float newOffset, bool newTeleport) {
        var entity = cameraMoveEntity;

        if (entity == null) {
            entity = SetCameraMove(newPosition, newSpeed, newOffset, newTeleport);
        } else {
            entity.ReplaceCameraMove(newPosition, newSpeed, newOffset, newTeleport);
        }
    }

    /// <summary>
    /// Destroying the holder makes hasCameraMove false, the state to test before reading cameraMove
    /// again.
    /// </summary>
    public void RemoveCameraMove() {
        cameraMoveEntity.Destroy();
    }
}

//------------------------------------------------------------------------------------------------
public sealed partial class GameContext {

    /// <summary>
    /// Same cached-group lookup keyed on CameraService; separate from cameraEntity, so both can be
    /// set at once.
    /// </summary>
    public GameEntity cameraServiceEntity { get { return GetGroup(GameMatcher.CameraService).GetSingleEntity(); } }
    public Priravex.QUASALOR.CameraServiceComponent cameraService { get { return cameraServiceEntity.cameraService; } }
    public bool hasCameraService { get { return cameraServiceEntity != null; } }

    /// <summary>
    /// Registers an ICameraService; it does not touch the ICameraController stored by SetCamera.
    /// </summary>
    public GameEntity SetCameraService(Priravex.QUASALOR.ICameraService newInstance) {
        if (hasCameraService) {
            throw new Entitas.EntitasException("Could not set CameraService!\n" + this + " already has an entity with Priravex.QUASALOR.CameraServiceComponent!",
                "You should check if the context already has a cameraServiceEntity before setting it or use context.ReplaceCameraService().");
        }

        var entity = CreateEntity();
        entity.AddCameraService(newInstance);

        return entity;
    }

    public void ReplaceCameraService(Priravex.QUASALOR.ICameraService newInstance) {
        var entity = cameraServiceEntity;

        if (entity == null) {
            entity = SetCameraService(newInstance);
        } else {
            entity.ReplaceCameraService(newInstance);
        }
    }

    /// <summary>
    /// Leaves the camera controller and camera move holders in place.
    /// </summary>
    public void RemoveCameraService() {
        cameraServiceEntity.Destroy();
    }
}

//------------------------------------------------------------------------------------------------
public sealed partial class GameContext {

    /// <summary>
    /// Null means no ICharacterService is registered; two registered holders make this getter
    /// throw.
    /// </summary>
    public GameEntity characterServiceEntity { get { return GetGroup(GameMatcher.CharacterService).GetSingleEntity(); } }
    public Priravex.QUASALOR.CharacterServiceComponent characterService { get { return characterServiceEntity.characterService; } }
    public bool hasCharacterService { get { return characterServiceEntity != null; } }

    /// <summary>
    /// Like every setter in this class, adds exactly one component to exactly one new entity and
    /// returns that entity.
    /// </summary>
    public GameEntity SetCharacterService(Priravex.QUASALOR.ICharacterService newInstance) {
        if (hasCharacterService) {
            throw new Entitas.EntitasException("Could not set CharacterService!\n" + this + " already has an entity with Priravex.QUASALOR.CharacterServiceComponent!",
                "You should check if the context already has a characterServiceEntity before setting it or use context.ReplaceCharacterService().");
        }

        var entity = CreateEntity();
        entity.AddCharacterService(newInstance);

        return entity;
    }

    /// <summary>
    /// Replaces the ICharacterService in place when present, so Set's exception cannot fire from
    /// here.
    /// </summary>
    public void ReplaceCharacterService(Priravex.QUASALOR.ICharacterService newInstance) {
        var entity = characterServiceEntity;

        if (entity == null) {
            entity = SetCharacterService(newInstance);
        } else {
            entity.ReplaceCharacterService(newInstance);
        }
    }

    /// <summary>
    /// The characterService getter dereferences null after this.
    /// </summary>
    public void RemoveCharacterService() {
        characterServiceEntity.Destroy();
    }
}

//------------------------------------------------------------------------------------------------
public sealed partial class GameContext {

    public GameEntity currentLevelBoardEntity { get { return GetGroup(GameMatcher.CurrentLevelBoard).GetSingleEntity(); } }
    /// <summary>
    /// Wraps the board id string given to SetCurrentLevelBoard or ReplaceCurrentLevelBoard.
    /// </summary>
    public Priravex.QUASALOR.CurrentLevelBoardComponent currentLevelBoard { get { return currentLevelBoardEntity.currentLevelBoard; } }
    public bool hasCurrentLevelBoard { get { return currentLevelBoardEntity != null; } }

    /// <summary>
    /// The id goes to AddCurrentLevelBoard without any check in this method, so it is not matched
    /// against the board ids held by the Level component.
    /// </summary>
    public GameEntity SetCurrentLevelBoard(string newCurrentBoardId) {
        if (hasCurrentLevelBoard) {
            throw new Entitas.EntitasException("Could not set CurrentLevelBoard!\n" + this + " already has an entity with Priravex.QUASALOR.CurrentLevelBoardComponent!",
                "You should check if the context already has a currentLevelBoardEntity before setting it or use context.ReplaceCurrentLevelBoard().");
        }

        var entity = CreateEntity();
        entity.AddCurrentLevelBoard(newCurrentBoardId);

        return entity;
    }

    /// <summary>
    /// Switching boards is a single replace: going from id "a" to "b" keeps the same holder, and
    /// only its stored id changes.
    /// </summary>
    public void ReplaceCurrentLevelBoard(string newCurrentBoardId) {
        var entity = currentLevelBoardEntity;

        if (entity == null) {
            entity = SetCurrentLevelBoard(newCurrentBoardId);
        } else {
            entity.ReplaceCurrentLevelBoard(newCurrentBoardId);
        }
    }

    public void RemoveCurrentLevelBoard() {
        currentLevelBoardEntity.Destroy();
    }
}

//------------------------------------------------------------------------------------------------
public sealed partial class GameContext {

    public GameEntity effectServiceEntity { get { return GetGroup(GameMatcher.EffectService).GetSingleEntity(); } }
    public Priravex.QUASALOR.EffectServiceComponent effectService { get { return effectServiceEntity.effectService; } }
    public bool hasEffectService { get { return effectServiceEntity != null; } }

    /// <summary>
    /// Stores an IEffectService on its own entity; duplicate registration throws, naming
    /// EffectServiceComponent.
    /// </summary>
    public GameEntity SetEffectService(Priravex.QUASALOR.IEffectService newInstance) {
        if (hasEffectService) {
            throw new Entitas.EntitasException("Could not set EffectService!\n" + this + " already has an entity with Priravex.QUASALOR.EffectServiceComponent!",
                "You should check if the context already has a effectServiceEntity before setting it or use context.ReplaceEffectService().");
        }

        var entity = CreateEntity();
        entity.AddEffectService(newInstance);

        return entity;
    }

    /// <summary>
    /// Replacing the effect service affects only later readers of effectService; anything that kept
    /// the old instance keeps using it.
    /// </summary>
    public void ReplaceEffectService(Priravex.QUASALOR.IEffectService newInstance) {
        var entity = effectServiceEntity;

        if (entity == null) {
            entity = SetEffectService(newInstance);
        } else {
            entity.ReplaceEffectService(newInstance);
        }
    }

    public void RemoveEffectService() {
        effectServiceEntity.Destroy();
    }
}

//------------------------------------------------------------------------------------------------
public sealed partial class GameContext {

    /// <summary>
    /// inputServiceEntity is null until SetInputService or ReplaceInputService has run.
    /// </summary>
    public GameEntity inputServiceEntity { get { return GetGroup(GameMatcher.InputService).GetSingleEntity(); } }
    public Priravex.QUASALOR.InputServiceComponent inputService { get { return inputServiceEntity.inputService; } }
    public bool hasInputService { get { return inputServiceEntity != null; } }

    /// <summary>
    /// Registers an IInputService; call once, then use ReplaceInputService for swaps.
    /// </summary>
    public GameEntity SetInputService(Priravex.QUASALOR.IInputService newInstance) {
        if (hasInputService) {
            throw new Entitas.EntitasException("Could not set InputService!\n" + this + " already has an entity with Priravex.QUASALOR.InputServiceComponent!",
                "You should check if the context already has a inputServiceEntity before setting it or use context.ReplaceInputService().");
        }

        var entity = CreateEntity();
        entity.AddInputService(newInstance);

        return entity;
    }

    public void ReplaceInputService(Priravex.QUASALOR.IInputService newInstance) {
        var entity = inputServiceEntity;

        if (entity == null) {
            entity = SetInputService(newInstance);
        } else {
            entity.ReplaceInputService(newInstance);
        }
    }

    /// <summary>
    /// Removes the holder, so later reads of inputService fail on null until a new one is set.
    /// </summary>
    public void RemoveInputService() {
        inputServiceEntity.Destroy();
    }
}

//------------------------------------------------------------------------------------------------
public sealed partial class GameContext {

    public GameEntity levelEntity { get { return GetGroup(GameMatcher.Level).GetSingleEntity(); } }
    /// <summary>
    /// LevelComponent holds a level id, a list of board ids and two GameEntity references, per the
    /// parameters of SetLevel.
    /// </summary>
    public Priravex.QUASALOR.LevelComponent level { get { return levelEntity.level; } }
    public bool hasLevel { get { return levelEntity != null; } }

    /// <summary>
    /// newActiveBoardEntity and newNextBoardEntity are other entities of this context, stored by
    /// reference in the level's component; the holder created here is a separate, new entity.
    /// </summary>
    public GameEntity SetLevel(string newLevelId, System.Collections.Generic.List<string> newBoardIds, GameEntity newActiveBoardEntity, GameEntity newNextBoardEntity) {
        if (hasLevel) {
            throw new Entitas.EntitasException("Could not set Level!\n" + this + " already has an entity with Priravex.QUASALOR.LevelComponent!",
                "You should check if the context already has a levelEntity before setting it or use context.ReplaceLevel().");
        }

        var entity = CreateEntity();
        entity.AddLevel(newLevelId, newBoardIds, newActiveBoardEntity, newNextBoardEntity);

        return entity;
    }

    /// <summary>
    /// Replace rewrites all four values at once, so changing just the next board entity still means
    /// passing the current id, list and active board back in.
    /// </summary>
    public void ReplaceLevel(string newLevelId, System.Collections.Generic.List<string> newBoardIds, GameEntity newActiveBoardEntity, GameEntity newNextBoardEntity) {
        var entity = levelEntity;

        if (entity == null) {
            entity = SetLevel(newLevelId, newBoardIds, newActiveBoardEntity, newNextBoardEntity);
        } else {
            entity.ReplaceLevel(newLevelId, newBoardIds, newActiveBoardEntity, newNextBoardEntity);
        }
    }

    /// <summary>
    /// Destroys the level holder; the board entities it referenced are not destroyed by this call.
    /// </summary>
    public void RemoveLevel() {
        levelEntity.Destroy();
    }
}

//------------------------------------------------------------------------------------------------
public sealed partial class GameContext {

    /// <summary>
    /// Distinct from levelEntity: this one carries an ILevelService, the other the level data.
    /// </summary>
    public GameEntity levelServiceEntity { get { return GetGroup(GameMatcher.LevelService).GetSingleEntity(); } }
    public Priravex.QUASALOR.LevelServiceComponent levelService { get { return levelServiceEntity.levelService; } }
    public bool hasLevelService { get { return levelServiceEntity != null; } }

    /// <summary>
    /// Throws EntitasException if an ILevelService is already registered; the message names this
    /// context.
    /// </summary>
    public GameEntity SetLevelService(Priravex.QUASALOR.ILevelService newInstance) {
        if (hasLevelService) {
            throw new Entitas.EntitasException("Could not set LevelService!\n" + this + " already has an entity with Priravex.QUASALOR.LevelServiceComponent!",
                "You should check if the context already has a levelServiceEntity before setting it or use context.ReplaceLevelService().");
        }

        var entity = CreateEntity();
        entity.AddLevelService(newInstance);

        return entity;
    }

    public void ReplaceLevelService(Priravex.QUASALOR.ILevelService newInstance) {
        var entity = levelServiceEntity;

        if (entity == null) {
            entity = SetLevelService(newInstance);
        } else {
            entity.ReplaceLevelService(newInstance);
        }
    }

    public void RemoveLevelService() {
        levelServiceEntity.Destroy();
    }
}

//------------------------------------------------------------------------------------------------
public sealed partial class GameContext {

    public GameEntity matchCountEntity { get { return GetGroup(GameMatcher.MatchCount).GetSingleEntity(); } }
    /// <summary>
    /// Returns the MatchCountComponent; its int is what SetMatchCount or ReplaceMatchCount last
    /// stored.
    /// </summary>
    public Priravex.QUASALOR.MatchCountComponent matchCount { get { return matchCountEntity.matchCount; } }
    public bool hasMatchCount { get { return matchCountEntity != null; } }

    /// <summary>
    /// Creates the counter holder, e.g. SetMatchCount(0); a later SetMatchCount(1) would throw, so
    /// updates go through ReplaceMatchCount.
    /// </summary>
    public GameEntity SetMatchCount(int newMatchCount) {
        if (hasMatchCount) {
            throw new Entitas.EntitasException("Could not set MatchCount!\n" + this + " already has an entity with Priravex.QUASALOR.MatchCountComponent!",
                "You should check if the context already has a matchCountEntity before setting it or use context.ReplaceMatchCount().");
        }

        var entity = CreateEntity();
        entity.AddMatchCount(newMatchCount);

        return entity;
    }

    /// <summary>
    /// An increment is a read then a replace: with the count at 3, ReplaceMatchCount(4) updates the
    /// same holder; nothing here clamps negative or overflowing values.
    /// </summary>
    public void ReplaceMatchCount(int newMatchCount) {
        var entity = matchCountEntity;

        if (entity == null) {
            entity = SetMatchCount(newMatchCount);
        } else {
            entity.ReplaceMatchCount(newMatchCount);
        }
    }

    /// <summary>
    /// After removal, ReplaceMatchCount recreates the holder starting from whatever value it is
    /// given.
    /// </summary>
    public void RemoveMatchCount() {
        matchCountEntity.Destroy();
    }
}

//------------------------------------------------------------------------------------------------
public sealed partial class GameContext {

    /// <summary>
    /// Null when no IMatchesFinderService holder exists.
    /// </summary>
    public GameEntity matchesFinderServiceEntity { get { return GetGroup(GameMatcher.MatchesFinderService).GetSingleEntity(); } }
    public Priravex.QUASALOR.MatchesFinderServiceComponent matchesFinderService { get { return matchesFinderServiceEntity.matchesFinderService; } }
    public bool hasMatchesFinderService { get { return matchesFinderServiceEntity != null; } }

    /// <summary>
    /// Attaches the matches-finder service to its own holder and returns it; check
    /// hasMatchesFinderService first to avoid the duplicate exception.
    /// </summary>
    public GameEntity SetMatchesFinderService(Priravex.QUASALOR.IMatchesFinderService newInstance) {
        if (hasMatchesFinderService) {
            throw new Entitas.EntitasException("Could not set MatchesFinderService!\n" + this + " already has an entity with Priravex.QUASALOR.MatchesFinderServiceComponent!",
                "You should check if the context already has a matchesFinderServiceEntity before setting it or use context.ReplaceMatchesFinderService().");
        }

        var entity = CreateEntity();
        entity.AddMatchesFinderService(newInstance);

        return entity;
    }

    public void ReplaceMatchesFinderService(Priravex.QUASALOR.IMatchesFinderService newInstance) {
        var entity = matchesFinderServiceEntity;

        if (entity == null) {
            entity = SetMatchesFinderService(newInstance);
        } else {
            entity.ReplaceMatchesFinderService(newInstance);
        }
    }

    public void RemoveMatchesFinderService() {
        matchesFinderServiceEntity.Destroy();
    }
}

//------------------------------------------------------------------------------------------------
public sealed partial class GameContext {

    public GameEntity physicServiceEntity { get { return GetGroup(GameMatcher.PhysicService).GetSingleEntity(); } }
    public Priravex.QUASALOR.PhysicServiceComponent physicService { get { return physicServiceEntity.physicService; } }
    public bool hasPhysicService { get { return physicServiceEntity != null; } }

    /// <summary>
    /// Takes an IPhysicsService and stores it in a PhysicServiceComponent on a new entity.
    /// </summary>
    public GameEntity SetPhysicService(Priravex.QUASALOR.IPhysicsService newInstance) {
        if (hasPhysicService) {
            throw new Entitas.EntitasException("Could not set PhysicService!\n" + this + " already has an entity with Priravex.QUASALOR.PhysicServiceComponent!",
                "You should check if the context already has a physicServiceEntity before setting it or use context.ReplacePhysicService().");
        }

        var entity = CreateEntity();
        entity.AddPhysicService(newInstance);

        return entity;
    }

    /// <summary>
    /// Creates or updates the physics holder; the component name and the interface name differ, so
    /// search for both when tracing usages.
    /// </summary>
    public void ReplacePhysicService(Priravex.QUASALOR.IPhysicsService newInstance) {
        var entity = physicServiceEntity;

        if (entity == null) {
            entity = SetPhysicService(newInstance);
        } else {
            entity.ReplacePhysicService(newInstance);
        }
    }

    /// <summary>
    /// Precondition: hasPhysicService is true, otherwise this throws a NullReferenceException.
    /// </summary>
    public void RemovePhysicService() {
        physicServiceEntity.Destroy();
    }
}

//------------------------------------------------------------------------------------------------
public sealed partial class GameContext {

    public GameEntity powerUpServiceEntity { get { return GetGroup(GameMatcher.PowerUpService).GetSingleEntity(); } }
    public Priravex.QUASALOR.PowerUpServiceComponent powerUpService { get { return powerUpServiceEntity.powerUpService; } }
    public bool hasPowerUpService { get { return powerUpServiceEntity != null; } }

    /// <summary>
    /// Registers the IPowerUpService; the throw path leaves the context unchanged because the check
    /// runs before CreateEntity.
    /// </summary>
    public GameEntity SetPowerUpService(Priravex.QUASALOR.IPowerUpService newInstance) {
        if (hasPowerUpService) {
            throw new Entitas.EntitasException("Could not set PowerUpService!\n" + this + " already has an entity with Priravex.QUASALOR.PowerUpServiceComponent!",
                "You should check if the context already has a powerUpServiceEntity before setting it or use context.ReplacePowerUpService().");
        }

        var entity = CreateEntity();
        entity.AddPowerUpService(newInstance);

        return entity;
    }

    /// <summary>
    /// The first call creates the power-up holder; later calls swap its service.
    /// </summary>
    public void ReplacePowerUpService(Priravex.QUASALOR.IPowerUpService newInstance) {
        var entity = powerUpServiceEntity;

        if (entity == null) {
            entity = SetPowerUpService(newInstance);
        } else {
            entity.ReplacePowerUpService(newInstance);
        }
    }

    public void RemovePowerUpService() {
        powerUpServiceEntity.Destroy();
    }
}

//------------------------------------------------------------------------------------------------
public sealed partial class GameContext {

    public GameEntity scoreServiceEntity { get { return GetGroup(GameMatcher.ScoreService).GetSingleEntity(); } }
    public Priravex.QUASALOR.ScoreServiceComponent scoreService { get { return scoreServiceEntity.scoreService; } }
    public bool hasScoreService { get { return scoreServiceEntity != null; } }

    /// <summary>
    /// Since the duplicate check reads scoreServiceEntity, more than one ScoreService holder
    /// created by other means makes this throw from GetSingleEntity instead of the EntitasException
    /// below.
    /// </summary>
    public GameEntity SetScoreService(Priravex.QUASALOR.IScoreService newInstance) {
        if (hasScoreService) {
            throw new Entitas.EntitasException("Could not set ScoreService!\n" + this + " already has an entity with Priravex.QUASALOR.ScoreServiceComponent!",
                "You should check if the context already has a scoreServiceEntity before setting it or use context.ReplaceScoreService().");
        }

        var entity = CreateEntity();
        entity.AddScoreService(newInstance);

        return entity;
    }

    public void ReplaceScoreService(Priravex.QUASALOR.IScoreService newInstance) {
        var entity = scoreServiceEntity;

        if (entity == null) {
            entity = SetScoreService(newInstance);
        } else {
            entity.ReplaceScoreService(newInstance);
        }
    }

    public void RemoveScoreService() {
        scoreServiceEntity.Destroy();
    }
}

//------------------------------------------------------------------------------------------------
public sealed partial class GameContext {

    /// <summary>
    /// Two different entities are involved: selectedEntityEntity is the holder, while the selected
    /// GameEntity is the value inside the selectedEntity component.
    /// </summary>
    public GameEntity selectedEntityEntity { get { return GetGroup(GameMatcher.SelectedEntity).GetSingleEntity(); } }
    public Priravex.QUASALOR.SelectedEntityComponent selectedEntity { get { return selectedEntityEntity.selectedEntity; } }
    public bool hasSelectedEntity { get { return selectedEntityEntity != null; } }

    /// <summary>
    /// newE is not tagged itself; a new holder entity stores a reference to it, so marking a
    /// selection here adds no components to newE.
    /// </summary>
    public GameEntity SetSelectedEntity(GameEntity newE) {
        if (hasSelectedEntity) {
            throw new Entitas.EntitasException("Could not set SelectedEntity!\n" + this + " already has an entity with Priravex.QUASALOR.SelectedEntityComponent!",
                "You should check if the context already has a selectedEntityEntity before setting it or use context.ReplaceSelectedEntity().");
        }

        var entity = CreateEntity();
        entity.AddSelectedEntity(newE);

        return entity;
    }

    /// <summary>
    /// Changing the selection swaps the stored reference on the existing holder.
    /// </summary>
    public void ReplaceSelectedEntity(GameEntity newE) {
        var entity = selectedEntityEntity;

        if (entity == null) {
            entity = SetSelectedEntity(newE);
        } else {
            entity.ReplaceSelectedEntity(newE);
        }
    }

    /// <summary>
    /// Destroys the holder; nothing here touches the entity that was selected, which stays alive.
    /// </summary>
    public void RemoveSelectedEntity() {
        selectedEntityEntity.Destroy();
    }
}

//------------------------------------------------------------------------------------------------
public sealed partial class GameContext {

    public GameEntity shooterEntity { get { return GetGroup(GameMatcher.Shooter).GetSingleEntity(); } }
    /// <summary>
    /// Returns the ShooterComponent holding the values passed to SetShooter or ReplaceShooter.
    /// </summary>
    public Priravex.QUASALOR.ShooterComponent shooter { get { return shooterEntity.shooter; } }
    public bool hasShooter { get { return shooterEntity != null; } }

    /// <summary>
    /// Builds the shooter holder from eight values in one call: controller, aim id, max and min
    /// balls, total moves, minimum aim angle, sound config and the spawn tile probability list. No
    /// ordering between min and max is checked here.
    /// </summary>
    public GameEntity SetShooter(Priravex.QUASALOR.IShooterController newInstance, string newAimId, int newMaxBalls, int newMinBalls, int newTotalMoves, float newMinAimAngle, Priravex.QUASALOR.ShooterSoundConfigData newSoundConfig, System.Collections.Generic.List<Priravex.QUASALOR.SpawnTileProbability> newTilesProbability) {
        if (hasShooter) {
            throw new Entitas.EntitasException("Could not set Shooter!\n" + this + " already has an entity with Priravex.QUASALOR.ShooterComponent!",
                "You should check if the context already has a shooterEntity before setting it or use context.ReplaceShooter().");
        }

        var entity = CreateEntity();
        entity.AddShooter(newInstance, newAimId, newMaxBalls, newMinBalls, newTotalMoves, newMinAimAngle, newSoundConfig, newTilesProbability);

        return entity;
    }

    /// <summary>
    /// All eight values are required even to change one: lowering total moves from 20 to 19 means
    /// passing the other seven current values back unchanged.
    /// </summary>
    public void ReplaceShooter(Priravex.QUASALOR.IShooterController newInstance, string newAimId, int newMaxBalls, int newMinBalls, int newTotalMoves, float newMinAimAngle, Priravex.QUASALOR.ShooterSoundConfigData newSoundConfig, System.Collections.Generic.List<Priravex.QUASALOR.SpawnTileProbability> newTilesProbability) {
        var entity = shooterEntity;

        if (entity == null) {
            entity = SetShooter(newInstance, newAimId, newMaxBalls, newMinBalls, newTotalMoves, newMinAimAngle, newSoundConfig, newTilesProbability);
        } else {
            entity.ReplaceShooter(newInstance, newAimId, newMaxBalls, newMinBalls, newTotalMoves, newMinAimAngle, newSoundConfig, newTilesProbability);
        }
    }

    /// <summary>
    /// Destroys the shooter holder but not the IShooterService registered separately below.
    /// </summary>
    public void RemoveShooter() {
        shooterEntity.Destroy();
    }
}

//------------------------------------------------------------------------------------------------
public sealed partial class GameContext {

    /// <summary>
    /// Independent of shooterEntity; a shooter can exist with or without this service holder in the
    /// context.
    /// </summary>
    public GameEntity shooterServiceEntity { get { return GetGroup(GameMatcher.ShooterService).GetSingleEntity(); } }
    public Priravex.QUASALOR.ShooterServiceComponent shooterService { get { return shooterServiceEntity.shooterService; } }
    public bool hasShooterService { get { return shooterServiceEntity != null; } }

    /// <summary>
    /// Check hasShooterService first, or call ReplaceShooterService, to avoid the exception below.
    /// </summary>
    public GameEntity SetShooterService(Priravex.QUASALOR.IShooterService newInstance) {
        if (hasShooterService) {
            throw new Entitas.EntitasException("Could not set ShooterService!\n" + this + " already has an entity with Priravex.QUASALOR.ShooterServiceComponent!",
                "You should check if the context already has a shooterServiceEntity before setting it or use context.ReplaceShooterService().");
        }

        var entity = CreateEntity();
        entity.AddShooterService(newInstance);

        return entity;
    }

    public void ReplaceShooterService(Priravex.QUASALOR.IShooterService newInstance) {
        var entity = shooterServiceEntity;

        if (entity == null) {
            entity = SetShooterService(newInstance);
        } else {
            entity.ReplaceShooterService(newInstance);
        }
    }

    public void RemoveShooterService() {
        shooterServiceEntity.Destroy();
    }
}

//------------------------------------------------------------------------------------------------
public sealed partial class GameContext {

    public GameEntity soundServiceEntity { get { return GetGroup(GameMatcher.SoundService).GetSingleEntity(); } }
    public Priravex.QUASALOR.SoundServiceComponent soundService { get { return soundServiceEntity.soundService; } }
    public bool hasSoundService { get { return soundServiceEntity != null; } }

    /// <summary>
    /// Stores the ISoundService on a new holder and returns it, so callers can keep it instead of
    /// querying the group again.
    /// </summary>
    public GameEntity SetSoundService(Priravex.QUASALOR.ISoundService newInstance) {
        if (hasSoundService) {
            throw new Entitas.EntitasException("Could not set SoundService!\n" + this + " already has an entity with Priravex.QUASALOR.SoundServiceComponent!",
                "You should check if the context already has a soundServiceEntity before setting it or use context.ReplaceSoundService().");
        }

        var entity = CreateEntity();
        entity.AddSoundService(newInstance);

        return entity;
    }

    /// <summary>
    /// Updates the existing holder in place; soundServiceEntity returns the same entity before and
    /// after.
    /// </summary>
    public void ReplaceSoundService(Priravex.QUASALOR.ISoundService newInstance) {
        var entity = soundServiceEntity;

        if (entity == null) {
            entity = SetSoundService(newInstance);
        } else {
            entity.ReplaceSoundService(newInstance);
        }
    }

    public void RemoveSoundService() {
        soundServiceEntity.Destroy();
    }
}

//------------------------------------------------------------------------------------------------
public sealed partial class GameContext {

    /// <summary>
    /// Each read of timeService costs a group lookup plus the single-entity check; per-frame
    /// callers may want to hold the result.
    /// </summary>
    public GameEntity timeServiceEntity { get { return GetGroup(GameMatcher.TimeService).GetSingleEntity(); } }
    public Priravex.QUASALOR.TimeServiceComponent timeService { get { return timeServiceEntity.timeService; } }
    public bool hasTimeService { get { return timeServiceEntity != null; } }

    /// <summary>
    /// Registers the ITimeService once per context.
    /// </summary>
    public GameEntity SetTimeService(Priravex.QUASALOR.ITimeService newInstance) {
        if (hasTimeService) {
            throw new Entitas.EntitasException("Could not set TimeService!\n" + this + " already has an entity with Priravex.QUASALOR.TimeServiceComponent!",
                "You should check if the context already has a timeServiceEntity before setting it or use context.ReplaceTimeService().");
        }

        var entity = CreateEntity();
        entity.AddTimeService(newInstance);

        return entity;
    }

    public void ReplaceTimeService(Priravex.QUASALOR.ITimeService newInstance) {
        var entity = timeServiceEntity;

        if (entity == null) {
            entity = SetTimeService(newInstance);
        } else {
            entity.ReplaceTimeService(newInstance);
        }
    }

    /// <summary>
    /// Destroys the time service holder; hasTimeService is false afterwards.
    /// </summary>
    public void RemoveTimeService() {
        timeServiceEntity.Destroy();
    }
}

//------------------------------------------------------------------------------------------------
public sealed partial class GameContext {

    /// <summary>
    /// Null when no IViewService is registered, and the lookup throws if two holders exist.
    /// </summary>
    public GameEntity viewServiceEntity { get { return GetGroup(GameMatcher.ViewService).GetSingleEntity(); } }
    public Priravex.QUASALOR.ViewServiceComponent viewService { get { return viewServiceEntity.viewService; } }
    public bool hasViewService { get { return viewServiceEntity != null; } }

    /// <summary>
    /// Registers an IViewService; as with the other setters, the existence check precedes
    /// CreateEntity, so a failed call creates nothing.
    /// </summary>
    public GameEntity SetViewService(Priravex.QUASALOR.IViewService newInstance) {
        if (hasViewService) {
            throw new Entitas.EntitasException("Could not set ViewService!\n" + this + " already has an entity with Priravex.QUASALOR.ViewServiceComponent!",
                "You should check if the context already has a viewServiceEntity before setting it or use context.ReplaceViewService().");
        }

        var entity = CreateEntity();
        entity.AddViewService(newInstance);

        return entity;
    }

    /// <summary>
    /// Creates the view service holder on first use, then updates it in place on later calls.
    /// </summary>
    public void ReplaceViewService(Priravex.QUASALOR.IViewService newInstance) {
        var entity = viewServiceEntity;

        if (entity == null) {
            entity = SetViewService(newInstance);
        } else {
            entity.ReplaceViewService(newInstance);
        }
    }

    /// <summary>
    /// Requires a registered view service; destroys its holder entity.
    /// </summary>
    public void RemoveViewService() {
        viewServiceEntity.Destroy();
    }
}
