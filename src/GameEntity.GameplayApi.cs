/// <summary>
/// Members that GameContext, the I*Entity interfaces and the code under Priravex call, which the
/// other parts do not hold.
/// </summary>
public sealed partial class GameEntity {

    /// <summary>
    /// Sets the board reference and the isTraveling flag on one component before attaching it, so a
    /// reader of boardMove gets both values together. The boardMove getter is kept with the board
    /// members.
    /// </summary>
    public void AddBoardMove(GameEntity newBoard, bool newIsTraveling) {
        var index = GameComponentsLookup.BoardMove;
        var component = CreateComponent<Priravex.QUASALOR.BoardMoveComponent>(index);
        component.board = newBoard;
        component.isTraveling = newIsTraveling;
        AddComponent(index, component);
    }

    /// <summary>
    /// Casts the BoardPosition slot. The value it carries is the Vector2 passed to
    /// AddBoardPosition, which is kept with the board members.
    /// </summary>
    public Priravex.QUASALOR.BoardPositionComponent boardPosition { get { return (Priravex.QUASALOR.BoardPositionComponent)GetComponent(GameComponentsLookup.BoardPosition); } }

    /// <summary>
    /// Gives access to the board service that AddBoardService or ReplaceBoardService stored; the
    /// service object itself is held in the component's instance field.
    /// </summary>
    public Priravex.QUASALOR.BoardServiceComponent boardService { get { return (Priravex.QUASALOR.BoardServiceComponent)GetComponent(GameComponentsLookup.BoardService); } }

    /// <summary>
    /// Attaches through AddComponent. ReplaceBoardService builds the same kind of component but
    /// goes through ReplaceComponent, so use that method when the entity already holds a service to
    /// swap.
    /// </summary>
    public void AddBoardService(Priravex.QUASALOR.IBoardService newInstance) {
        var index = GameComponentsLookup.BoardService;
        var component = CreateComponent<Priravex.QUASALOR.BoardServiceComponent>(index);
        component.instance = newInstance;
        AddComponent(index, component);
    }

    /// <summary>
    /// A new component is built on every call instead of the attached one being changed, so the new
    /// instance goes in through one ReplaceComponent step.
    /// </summary>
    public void ReplaceBoardService(Priravex.QUASALOR.IBoardService newInstance) {
        var index = GameComponentsLookup.BoardService;
        var component = CreateComponent<Priravex.QUASALOR.BoardServiceComponent>(index);
        component.instance = newInstance;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Marker with no data, keyed on the BottomBound index: true attaches a component and false
    /// removes it.
    /// </summary>
    public bool isBottomBound {
        get { return HasComponent(GameComponentsLookup.BottomBound); }
        set {
            // Returns early when the flag already has the asked-for value, so sets that repeat are
            // harmless.
            if (value != isBottomBound) {
                var index = GameComponentsLookup.BottomBound;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    // Prefers a pooled instance and falls back to bottomBoundComponent. For
                    // example, a pool Count of 1 yields the popped instance and leaves that pool
                    // empty.
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : bottomBoundComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Uses the same add-or-remove marker pattern as isBottomBound, keyed on the ButterflyTile
    /// index. butterflyTileComponent is used when the pool is empty.
    /// </summary>
    public bool isButterflyTile {
        get { return HasComponent(GameComponentsLookup.ButterflyTile); }
        set {
            if (value != isButterflyTile) {
                var index = GameComponentsLookup.ButterflyTile;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : butterflyTileComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Holds the camera controller in the component's instance field; AddCamera attaches it and
    /// ReplaceCamera swaps it.
    /// </summary>
    public Priravex.QUASALOR.CameraComponent camera { get { return (Priravex.QUASALOR.CameraComponent)GetComponent(GameComponentsLookup.Camera); } }

    public void AddCamera(Priravex.QUASALOR.ICameraController newInstance) {
        var index = GameComponentsLookup.Camera;
        var component = CreateComponent<Priravex.QUASALOR.CameraComponent>(index);
        component.instance = newInstance;
        AddComponent(index, component);
    }

    /// <summary>
    /// Builds a new CameraComponent around the new controller and hands it to ReplaceComponent,
    /// rather than changing the controller on the attached one.
    /// </summary>
    public void ReplaceCamera(Priravex.QUASALOR.ICameraController newInstance) {
        var index = GameComponentsLookup.Camera;
        var component = CreateComponent<Priravex.QUASALOR.CameraComponent>(index);
        component.instance = newInstance;
        ReplaceComponent(index, component);
    }

    public Priravex.QUASALOR.CameraMoveComponent cameraMove { get { return (Priravex.QUASALOR.CameraMoveComponent)GetComponent(GameComponentsLookup.CameraMove); } }

    /// <summary>
    /// All four values of a camera move travel on one component: target position, speed, offset and
    /// the teleport flag. Each is set before the component is attached.
    /// </summary>
    public void AddCameraMove(UnityEngine.Vector3 newPosition, float newSpeed, float newOffset, bool newTeleport) {
        var index = GameComponentsLookup.CameraMove;
        var component = CreateComponent<Priravex.QUASALOR.CameraMoveComponent>(index);
        component.position = newPosition;
        component.speed = newSpeed;
        component.offset = newOffset;
        component.teleport = newTeleport;
        AddComponent(index, component);
    }

    /// <summary>
    /// Takes the same four values as AddCameraMove. The whole request is replaced as one unit, so
    /// no half-updated move with a new position and an old speed is ever attached.
    /// </summary>
    public void ReplaceCameraMove(UnityEngine.Vector3 newPosition, float newSpeed, float newOffset, bool newTeleport) {
        var index = GameComponentsLookup.CameraMove;
        var component = CreateComponent<Priravex.QUASALOR.CameraMoveComponent>(index);
        component.position = newPosition;
        component.speed = newSpeed;
        component.offset = newOffset;
        component.teleport = newTeleport;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Returns the camera service held in the instance field of the CameraService component.
    /// </summary>
    public Priravex.QUASALOR.CameraServiceComponent cameraService { get { return (Priravex.QUASALOR.CameraServiceComponent)GetComponent(GameComponentsLookup.CameraService); } }

    public void AddCameraService(Priravex.QUASALOR.ICameraService newInstance) {
        var index = GameComponentsLookup.CameraService;
        var component = CreateComponent<Priravex.QUASALOR.CameraServiceComponent>(index);
        component.instance = newInstance;
        AddComponent(index, component);
    }

    /// <summary>
    /// Same build-then-replace order as the other service setters: a new component is filled and
    /// then passed to ReplaceComponent.
    /// </summary>
    public void ReplaceCameraService(Priravex.QUASALOR.ICameraService newInstance) {
        var index = GameComponentsLookup.CameraService;
        var component = CreateComponent<Priravex.QUASALOR.CameraServiceComponent>(index);
        component.instance = newInstance;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Returns the character service that AddCharacterService or ReplaceCharacterService stored in
    /// instance.
    /// </summary>
    public Priravex.QUASALOR.CharacterServiceComponent characterService { get { return (Priravex.QUASALOR.CharacterServiceComponent)GetComponent(GameComponentsLookup.CharacterService); } }

    public void AddCharacterService(Priravex.QUASALOR.ICharacterService newInstance) {
        var index = GameComponentsLookup.CharacterService;
        var component = CreateComponent<Priravex.QUASALOR.CharacterServiceComponent>(index);
        component.instance = newInstance;
        AddComponent(index, component);
    }

    public void ReplaceCharacterService(Priravex.QUASALOR.ICharacterService newInstance) {
        var index = GameComponentsLookup.CharacterService;
        var component = CreateComponent<Priravex.QUASALOR.CharacterServiceComponent>(index);
        component.instance = newInstance;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Marker for the Collidable index. It follows the same pattern as isBottomBound: no-op when
    /// already equal, pooled instance first, then collidableComponent.
    /// </summary>
    public bool isCollidable {
        get { return HasComponent(GameComponentsLookup.Collidable); }
        set {
            if (value != isCollidable) {
                var index = GameComponentsLookup.Collidable;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : collidableComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Marker for the Command index. Setting true reuses a pooled instance if there is one, or else
    /// commandComponent; setting false removes the component.
    /// </summary>
    public bool isCommand {
        get { return HasComponent(GameComponentsLookup.Command); }
        set {
            if (value != isCommand) {
                var index = GameComponentsLookup.Command;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : commandComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Marker for the Consumed index. consumedComponent is the instance used when the pool for that
    /// index is empty.
    /// </summary>
    public bool isConsumed {
        get { return HasComponent(GameComponentsLookup.Consumed); }
        set {
            if (value != isConsumed) {
                var index = GameComponentsLookup.Consumed;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : consumedComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Only an add path for ContinueLoseFinish is defined here. The bool is kept in the component's
    /// value field.
    /// </summary>
    public void AddContinueLoseFinish(bool newValue) {
        var index = GameComponentsLookup.ContinueLoseFinish;
        var component = CreateComponent<Priravex.QUASALOR.ContinueLoseFinishComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Reads the component whose currentBoardId names the level's current board.
    /// </summary>
    public Priravex.QUASALOR.CurrentLevelBoardComponent currentLevelBoard { get { return (Priravex.QUASALOR.CurrentLevelBoardComponent)GetComponent(GameComponentsLookup.CurrentLevelBoard); } }

    /// <summary>
    /// First attach of the current board id; ReplaceCurrentLevelBoard is the path for moving to
    /// another id later.
    /// </summary>
    public void AddCurrentLevelBoard(string newCurrentBoardId) {
        var index = GameComponentsLookup.CurrentLevelBoard;
        var component = CreateComponent<Priravex.QUASALOR.CurrentLevelBoardComponent>(index);
        component.currentBoardId = newCurrentBoardId;
        AddComponent(index, component);
    }

    /// <summary>
    /// For example, ReplaceCurrentLevelBoard("b2") leaves a component whose currentBoardId is "b2"
    /// in the CurrentLevelBoard slot.
    /// </summary>
    public void ReplaceCurrentLevelBoard(string newCurrentBoardId) {
        var index = GameComponentsLookup.CurrentLevelBoard;
        var component = CreateComponent<Priravex.QUASALOR.CurrentLevelBoardComponent>(index);
        component.currentBoardId = newCurrentBoardId;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Getter for the row counter. hasCurrentVisibleRow, AddCurrentVisibleRow and
    /// ReplaceCurrentVisibleRow are with the board members.
    /// </summary>
    public Priravex.QUASALOR.CurrentVisibleRowComponent currentVisibleRow { get { return (Priravex.QUASALOR.CurrentVisibleRowComponent)GetComponent(GameComponentsLookup.CurrentVisibleRow); } }

    /// <summary>
    /// Delay has a getter, a has check, and add, replace and remove, so callers can test for it,
    /// set it, update it and clear it.
    /// </summary>
    public Priravex.QUASALOR.DelayComponent delay { get { return (Priravex.QUASALOR.DelayComponent)GetComponent(GameComponentsLookup.Delay); } }
    public bool hasDelay { get { return HasComponent(GameComponentsLookup.Delay); } }

    /// <summary>
    /// For example, AddDelay(0.5f) attaches a component with value 0.5. Calling ReplaceDelay(0.25f)
    /// afterwards leaves value at 0.25.
    /// </summary>
    public void AddDelay(float newValue) {
        var index = GameComponentsLookup.Delay;
        var component = CreateComponent<Priravex.QUASALOR.DelayComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceDelay(float newValue) {
        var index = GameComponentsLookup.Delay;
        var component = CreateComponent<Priravex.QUASALOR.DelayComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Clears the Delay slot. hasDelay above reports whether that slot is filled.
    /// </summary>
    public void RemoveDelay() {
        RemoveComponent(GameComponentsLookup.Delay);
    }

    /// <summary>
    /// Marker for the Destroyed index. The setter adds or removes the component only when the value
    /// differs from the current state.
    /// </summary>
    public bool isDestroyed {
        get { return HasComponent(GameComponentsLookup.Destroyed); }
        set {
            if (value != isDestroyed) {
                var index = GameComponentsLookup.Destroyed;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : destroyedComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Marker for the DestroyLineTile index. destroyLineTileComponent is used when no pooled
    /// instance is available.
    /// </summary>
    public bool isDestroyLineTile {
        get { return HasComponent(GameComponentsLookup.DestroyLineTile); }
        set {
            if (value != isDestroyLineTile) {
                var index = GameComponentsLookup.DestroyLineTile;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : destroyLineTileComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// The has check, add and replace for Direction are kept here. The Vector3 is a struct, so each
    /// component keeps its own copy.
    /// </summary>
    public bool hasDirection { get { return HasComponent(GameComponentsLookup.Direction); } }

    public void AddDirection(UnityEngine.Vector3 newValue) {
        var index = GameComponentsLookup.Direction;
        var component = CreateComponent<Priravex.QUASALOR.DirectionComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Builds a fresh DirectionComponent with the new vector and passes it to ReplaceComponent.
    /// </summary>
    public void ReplaceDirection(UnityEngine.Vector3 newValue) {
        var index = GameComponentsLookup.Direction;
        var component = CreateComponent<Priravex.QUASALOR.DirectionComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Returns the effect service stored in the instance field of the EffectService component.
    /// </summary>
    public Priravex.QUASALOR.EffectServiceComponent effectService { get { return (Priravex.QUASALOR.EffectServiceComponent)GetComponent(GameComponentsLookup.EffectService); } }

    public void AddEffectService(Priravex.QUASALOR.IEffectService newInstance) {
        var index = GameComponentsLookup.EffectService;
        var component = CreateComponent<Priravex.QUASALOR.EffectServiceComponent>(index);
        component.instance = newInstance;
        AddComponent(index, component);
    }

    /// <summary>
    /// Same build-then-replace order as the other service setters.
    /// </summary>
    public void ReplaceEffectService(Priravex.QUASALOR.IEffectService newInstance) {
        var index = GameComponentsLookup.EffectService;
        var component = CreateComponent<Priravex.QUASALOR.EffectServiceComponent>(index);
        component.instance = newInstance;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Marker for the Empty index. Setting true pops from the pool when it can, or else attaches
    /// emptyComponent.
    /// </summary>
    public bool isEmpty {
        get { return HasComponent(GameComponentsLookup.Empty); }
        set {
            if (value != isEmpty) {
                var index = GameComponentsLookup.Empty;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : emptyComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Marker for the ExplosiveTile index, using the same equality guard and pool fallback as the
    /// other flags.
    /// </summary>
    public bool isExplosiveTile {
        get { return HasComponent(GameComponentsLookup.ExplosiveTile); }
        set {
            if (value != isExplosiveTile) {
                var index = GameComponentsLookup.ExplosiveTile;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : explosiveTileComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Marker for the Finished index. A set to the current state is ignored, and otherwise the
    /// component is added or removed.
    /// </summary>
    public bool isFinished {
        get { return HasComponent(GameComponentsLookup.Finished); }
        set {
            if (value != isFinished) {
                var index = GameComponentsLookup.Finished;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : finishedComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// GameModeStart has a getter, a has check, and add, replace and remove; the id travels in
    /// gameModeId.
    /// </summary>
    public Priravex.QUASALOR.GameModeStartComponent gameModeStart { get { return (Priravex.QUASALOR.GameModeStartComponent)GetComponent(GameComponentsLookup.GameModeStart); } }
    public bool hasGameModeStart { get { return HasComponent(GameComponentsLookup.GameModeStart); } }

    /// <summary>
    /// For example, AddGameModeStart("m1") attaches a component whose gameModeId is "m1".
    /// hasGameModeStart then reports the slot as filled until RemoveGameModeStart clears it.
    /// </summary>
    public void AddGameModeStart(string newGameModeId) {
        var index = GameComponentsLookup.GameModeStart;
        var component = CreateComponent<Priravex.QUASALOR.GameModeStartComponent>(index);
        component.gameModeId = newGameModeId;
        AddComponent(index, component);
    }

    /// <summary>
    /// Puts a new component with the new id into the slot through ReplaceComponent.
    /// </summary>
    public void ReplaceGameModeStart(string newGameModeId) {
        var index = GameComponentsLookup.GameModeStart;
        var component = CreateComponent<Priravex.QUASALOR.GameModeStartComponent>(index);
        component.gameModeId = newGameModeId;
        ReplaceComponent(index, component);
    }

    public void RemoveGameModeStart() {
        RemoveComponent(GameComponentsLookup.GameModeStart);
    }

    /// <summary>
    /// Marker for the Hook index. hookComponent is the instance used when the pool is empty.
    /// </summary>
    public bool isHook {
        get { return HasComponent(GameComponentsLookup.Hook); }
        set {
            if (value != isHook) {
                var index = GameComponentsLookup.Hook;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : hookComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Returns the input service held in instance; AddInputService and ReplaceInputService below
    /// set it.
    /// </summary>
    public Priravex.QUASALOR.InputServiceComponent inputService { get { return (Priravex.QUASALOR.InputServiceComponent)GetComponent(GameComponentsLookup.InputService); } }

    public void AddInputService(Priravex.QUASALOR.IInputService newInstance) {
        var index = GameComponentsLookup.InputService;
        var component = CreateComponent<Priravex.QUASALOR.InputServiceComponent>(index);
        component.instance = newInstance;
        AddComponent(index, component);
    }

    /// <summary>
    /// Same build-then-replace order as the other service setters.
    /// </summary>
    public void ReplaceInputService(Priravex.QUASALOR.IInputService newInstance) {
        var index = GameComponentsLookup.InputService;
        var component = CreateComponent<Priravex.QUASALOR.InputServiceComponent>(index);
        component.instance = newInstance;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Marker for the LeftBound index. Together with isRightBound and isBottomBound it uses the
    /// same guarded add-or-remove pattern.
    /// </summary>
    public bool isLeftBound {
        get { return HasComponent(GameComponentsLookup.LeftBound); }
        set {
            if (value != isLeftBound) {
                var index = GameComponentsLookup.LeftBound;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : leftBoundComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Reads the level data: its id, the list of board ids, and the active and next board entities.
    /// </summary>
    public Priravex.QUASALOR.LevelComponent level { get { return (Priravex.QUASALOR.LevelComponent)GetComponent(GameComponentsLookup.Level); } }

    /// <summary>
    /// All four fields are set before attaching. The boardIds list and both board entities are
    /// stored by reference, so the component points at the caller's list and entities rather than
    /// holding copies.
    /// </summary>
    public void AddLevel(string newLevelId, System.Collections.Generic.List<string> newBoardIds, GameEntity newActiveBoardEntity, GameEntity newNextBoardEntity) {
        var index = GameComponentsLookup.Level;
        var component = CreateComponent<Priravex.QUASALOR.LevelComponent>(index);
        component.levelId = newLevelId;
        component.boardIds = newBoardIds;
        component.activeBoardEntity = newActiveBoardEntity;
        component.nextBoardEntity = newNextBoardEntity;
        AddComponent(index, component);
    }

    /// <summary>
    /// Takes the same four values as AddLevel. Changing any one of them, such as the next board
    /// entity, means passing all four again.
    /// </summary>
    public void ReplaceLevel(string newLevelId, System.Collections.Generic.List<string> newBoardIds, GameEntity newActiveBoardEntity, GameEntity newNextBoardEntity) {
        var index = GameComponentsLookup.Level;
        var component = CreateComponent<Priravex.QUASALOR.LevelComponent>(index);
        component.levelId = newLevelId;
        component.boardIds = newBoardIds;
        component.activeBoardEntity = newActiveBoardEntity;
        component.nextBoardEntity = newNextBoardEntity;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Returns the level service held in the instance field of the LevelService component.
    /// </summary>
    public Priravex.QUASALOR.LevelServiceComponent levelService { get { return (Priravex.QUASALOR.LevelServiceComponent)GetComponent(GameComponentsLookup.LevelService); } }

    public void AddLevelService(Priravex.QUASALOR.ILevelService newInstance) {
        var index = GameComponentsLookup.LevelService;
        var component = CreateComponent<Priravex.QUASALOR.LevelServiceComponent>(index);
        component.instance = newInstance;
        AddComponent(index, component);
    }

    public void ReplaceLevelService(Priravex.QUASALOR.ILevelService newInstance) {
        var index = GameComponentsLookup.LevelService;
        var component = CreateComponent<Priravex.QUASALOR.LevelServiceComponent>(index);
        component.instance = newInstance;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// LifeTime has a getter, a has check, and add, replace and remove, all on one float value.
    /// </summary>
    public Priravex.QUASALOR.LifeTimeComponent lifeTime { get { return (Priravex.QUASALOR.LifeTimeComponent)GetComponent(GameComponentsLookup.LifeTime); } }
    public bool hasLifeTime { get { return HasComponent(GameComponentsLookup.LifeTime); } }

    /// <summary>
    /// For example, AddLifeTime(3f) attaches value 3. A later ReplaceLifeTime(1.5f) puts in a new
    /// component with value 1.5.
    /// </summary>
    public void AddLifeTime(float newValue) {
        var index = GameComponentsLookup.LifeTime;
        var component = CreateComponent<Priravex.QUASALOR.LifeTimeComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceLifeTime(float newValue) {
        var index = GameComponentsLookup.LifeTime;
        var component = CreateComponent<Priravex.QUASALOR.LifeTimeComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Clears the LifeTime slot. hasLifeTime reports whether that slot is filled.
    /// </summary>
    public void RemoveLifeTime() {
        RemoveComponent(GameComponentsLookup.LifeTime);
    }

    /// <summary>
    /// Reads the component whose matchCount field holds the stored count.
    /// </summary>
    public Priravex.QUASALOR.MatchCountComponent matchCount { get { return (Priravex.QUASALOR.MatchCountComponent)GetComponent(GameComponentsLookup.MatchCount); } }

    public void AddMatchCount(int newMatchCount) {
        var index = GameComponentsLookup.MatchCount;
        var component = CreateComponent<Priravex.QUASALOR.MatchCountComponent>(index);
        component.matchCount = newMatchCount;
        AddComponent(index, component);
    }

    /// <summary>
    /// Builds a new component with the new count and passes it to ReplaceComponent rather than
    /// changing the attached one.
    /// </summary>
    public void ReplaceMatchCount(int newMatchCount) {
        var index = GameComponentsLookup.MatchCount;
        var component = CreateComponent<Priravex.QUASALOR.MatchCountComponent>(index);
        component.matchCount = newMatchCount;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Only the has check for Matched is kept among these members.
    /// </summary>
    public bool hasMatched { get { return HasComponent(GameComponentsLookup.Matched); } }

    /// <summary>
    /// Marker for the MatchedByAny index, with the same equality guard and
    /// pool-or-matchedByAnyComponent choice as the other flags.
    /// </summary>
    public bool isMatchedByAny {
        get { return HasComponent(GameComponentsLookup.MatchedByAny); }
        set {
            if (value != isMatchedByAny) {
                var index = GameComponentsLookup.MatchedByAny;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : matchedByAnyComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Marker for the MatchedByColor index. matchedByColorComponent is used when the pool has
    /// nothing to pop.
    /// </summary>
    public bool isMatchedByColor {
        get { return HasComponent(GameComponentsLookup.MatchedByColor); }
        set {
            if (value != isMatchedByColor) {
                var index = GameComponentsLookup.MatchedByColor;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : matchedByColorComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Marker for the MatchedByNeighbours index, following the same add-or-remove steps.
    /// </summary>
    public bool isMatchedByNeighbours {
        get { return HasComponent(GameComponentsLookup.MatchedByNeighbours); }
        set {
            if (value != isMatchedByNeighbours) {
                var index = GameComponentsLookup.MatchedByNeighbours;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : matchedByNeighboursComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Marker for the MatchedBySource index. Setting false removes the component, and setting false
    /// again does nothing.
    /// </summary>
    public bool isMatchedBySource {
        get { return HasComponent(GameComponentsLookup.MatchedBySource); }
        set {
            if (value != isMatchedBySource) {
                var index = GameComponentsLookup.MatchedBySource;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : matchedBySourceComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Marker for the MatchedByType index, using the same pooled-instance fallback.
    /// </summary>
    public bool isMatchedByType {
        get { return HasComponent(GameComponentsLookup.MatchedByType); }
        set {
            if (value != isMatchedByType) {
                var index = GameComponentsLookup.MatchedByType;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : matchedByTypeComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Marker for the MatchedByTypeAndColor index. This is its own flag, separate from
    /// isMatchedByType and isMatchedByColor, so setting it does not touch either of those.
    /// </summary>
    public bool isMatchedByTypeAndColor {
        get { return HasComponent(GameComponentsLookup.MatchedByTypeAndColor); }
        set {
            if (value != isMatchedByTypeAndColor) {
                var index = GameComponentsLookup.MatchedByTypeAndColor;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : matchedByTypeAndColorComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Returns the matches-finder service held in instance.
    /// </summary>
    public Priravex.QUASALOR.MatchesFinderServiceComponent matchesFinderService { get { return (Priravex.QUASALOR.MatchesFinderServiceComponent)GetComponent(GameComponentsLookup.MatchesFinderService); } }

    public void AddMatchesFinderService(Priravex.QUASALOR.IMatchesFinderService newInstance) {
        var index = GameComponentsLookup.MatchesFinderService;
        var component = CreateComponent<Priravex.QUASALOR.MatchesFinderServiceComponent>(index);
        component.instance = newInstance;
        AddComponent(index, component);
    }

    /// <summary>
    /// Same build-then-replace order as the other service setters.
    /// </summary>
    public void ReplaceMatchesFinderService(Priravex.QUASALOR.IMatchesFinderService newInstance) {
        var index = GameComponentsLookup.MatchesFinderService;
        var component = CreateComponent<Priravex.QUASALOR.MatchesFinderServiceComponent>(index);
        component.instance = newInstance;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// The has check, add and replace for MaxVelocity are kept here. The getter and
    /// RemoveMaxVelocity are with the board members.
    /// </summary>
    public bool hasMaxVelocity { get { return HasComponent(GameComponentsLookup.MaxVelocity); } }

    public void AddMaxVelocity(float newValue) {
        var index = GameComponentsLookup.MaxVelocity;
        var component = CreateComponent<Priravex.QUASALOR.MaxVelocityComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// For example, ReplaceMaxVelocity(10f) leaves a component with value 10 in the MaxVelocity
    /// slot.
    /// </summary>
    public void ReplaceMaxVelocity(float newValue) {
        var index = GameComponentsLookup.MaxVelocity;
        var component = CreateComponent<Priravex.QUASALOR.MaxVelocityComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Marker for the MimeticTile index, with mimeticTileComponent as the instance used when the
    /// pool is empty.
    /// </summary>
    public bool isMimeticTile {
        get { return HasComponent(GameComponentsLookup.MimeticTile); }
        set {
            if (value != isMimeticTile) {
                var index = GameComponentsLookup.MimeticTile;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : mimeticTileComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Marker for the MimeticV2Tile index. It is a separate flag from isMimeticTile, with its own
    /// pool and its own fallback instance.
    /// </summary>
    public bool isMimeticV2Tile {
        get { return HasComponent(GameComponentsLookup.MimeticV2Tile); }
        set {
            if (value != isMimeticV2Tile) {
                var index = GameComponentsLookup.MimeticV2Tile;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : mimeticV2TileComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Stores the source entity reference in the component's source field under the Move index.
    /// </summary>
    public void AddMove(GameEntity newSource) {
        var index = GameComponentsLookup.Move;
        var component = CreateComponent<Priravex.QUASALOR.MoveComponent>(index);
        component.source = newSource;
        AddComponent(index, component);
    }

    /// <summary>
    /// Neighbours has a getter and a has check; test hasNeighbours before reading neighbours.
    /// </summary>
    public Priravex.QUASALOR.NeighboursComponent neighbours { get { return (Priravex.QUASALOR.NeighboursComponent)GetComponent(GameComponentsLookup.Neighbours); } }
    public bool hasNeighbours { get { return HasComponent(GameComponentsLookup.Neighbours); } }

    /// <summary>
    /// Parent holds an IViewController in value, with has, add and replace paths.
    /// </summary>
    public bool hasParent { get { return HasComponent(GameComponentsLookup.Parent); } }

    public void AddParent(Priravex.QUASALOR.IViewController newValue) {
        var index = GameComponentsLookup.Parent;
        var component = CreateComponent<Priravex.QUASALOR.ParentComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Builds a fresh ParentComponent around the new controller and hands it to ReplaceComponent.
    /// </summary>
    public void ReplaceParent(Priravex.QUASALOR.IViewController newValue) {
        var index = GameComponentsLookup.Parent;
        var component = CreateComponent<Priravex.QUASALOR.ParentComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Marker for the PartyTime index, using the same equality guard and pool fallback to
    /// partyTimeComponent.
    /// </summary>
    public bool isPartyTime {
        get { return HasComponent(GameComponentsLookup.PartyTime); }
        set {
            if (value != isPartyTime) {
                var index = GameComponentsLookup.PartyTime;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : partyTimeComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Casts the PhysicService slot. The instance it holds is typed as IPhysicsService.
    /// </summary>
    public Priravex.QUASALOR.PhysicServiceComponent physicService { get { return (Priravex.QUASALOR.PhysicServiceComponent)GetComponent(GameComponentsLookup.PhysicService); } }

    public void AddPhysicService(Priravex.QUASALOR.IPhysicsService newInstance) {
        var index = GameComponentsLookup.PhysicService;
        var component = CreateComponent<Priravex.QUASALOR.PhysicServiceComponent>(index);
        component.instance = newInstance;
        AddComponent(index, component);
    }

    /// <summary>
    /// Same build-then-replace order as the other service setters.
    /// </summary>
    public void ReplacePhysicService(Priravex.QUASALOR.IPhysicsService newInstance) {
        var index = GameComponentsLookup.PhysicService;
        var component = CreateComponent<Priravex.QUASALOR.PhysicServiceComponent>(index);
        component.instance = newInstance;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Position has a getter, a has check, and add and replace on a Vector3, which is stored as a
    /// struct copy.
    /// </summary>
    public Priravex.QUASALOR.PositionComponent position { get { return (Priravex.QUASALOR.PositionComponent)GetComponent(GameComponentsLookup.Position); } }
    public bool hasPosition { get { return HasComponent(GameComponentsLookup.Position); } }

    public void AddPosition(UnityEngine.Vector3 newValue) {
        var index = GameComponentsLookup.Position;
        var component = CreateComponent<Priravex.QUASALOR.PositionComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// For example, ReplacePosition(new Vector3(1, 2, 0)) leaves a component whose value is (1, 2,
    /// 0).
    /// </summary>
    public void ReplacePosition(UnityEngine.Vector3 newValue) {
        var index = GameComponentsLookup.Position;
        var component = CreateComponent<Priravex.QUASALOR.PositionComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Returns the power-up service held in instance.
    /// </summary>
    public Priravex.QUASALOR.PowerUpServiceComponent powerUpService { get { return (Priravex.QUASALOR.PowerUpServiceComponent)GetComponent(GameComponentsLookup.PowerUpService); } }

    public void AddPowerUpService(Priravex.QUASALOR.IPowerUpService newInstance) {
        var index = GameComponentsLookup.PowerUpService;
        var component = CreateComponent<Priravex.QUASALOR.PowerUpServiceComponent>(index);
        component.instance = newInstance;
        AddComponent(index, component);
    }

    public void ReplacePowerUpService(Priravex.QUASALOR.IPowerUpService newInstance) {
        var index = GameComponentsLookup.PowerUpService;
        var component = CreateComponent<Priravex.QUASALOR.PowerUpServiceComponent>(index);
        component.instance = newInstance;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Only a getter for Range is kept among these members.
    /// </summary>
    public Priravex.QUASALOR.RangeComponent range { get { return (Priravex.QUASALOR.RangeComponent)GetComponent(GameComponentsLookup.Range); } }

    /// <summary>
    /// Marker for the RescueTile index. rescueTileComponent is used when the pool is empty.
    /// </summary>
    public bool isRescueTile {
        get { return HasComponent(GameComponentsLookup.RescueTile); }
        set {
            if (value != isRescueTile) {
                var index = GameComponentsLookup.RescueTile;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : rescueTileComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Marker for the RightBound index, matching isLeftBound and isBottomBound.
    /// </summary>
    public bool isRightBound {
        get { return HasComponent(GameComponentsLookup.RightBound); }
        set {
            if (value != isRightBound) {
                var index = GameComponentsLookup.RightBound;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : rightBoundComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Returns the score service held in the instance field of the ScoreService component.
    /// </summary>
    public Priravex.QUASALOR.ScoreServiceComponent scoreService { get { return (Priravex.QUASALOR.ScoreServiceComponent)GetComponent(GameComponentsLookup.ScoreService); } }

    public void AddScoreService(Priravex.QUASALOR.IScoreService newInstance) {
        var index = GameComponentsLookup.ScoreService;
        var component = CreateComponent<Priravex.QUASALOR.ScoreServiceComponent>(index);
        component.instance = newInstance;
        AddComponent(index, component);
    }

    public void ReplaceScoreService(Priravex.QUASALOR.IScoreService newInstance) {
        var index = GameComponentsLookup.ScoreService;
        var component = CreateComponent<Priravex.QUASALOR.ScoreServiceComponent>(index);
        component.instance = newInstance;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// SelectedEntity stores one GameEntity reference in the component's e field, with has, add and
    /// replace paths.
    /// </summary>
    public Priravex.QUASALOR.SelectedEntityComponent selectedEntity { get { return (Priravex.QUASALOR.SelectedEntityComponent)GetComponent(GameComponentsLookup.SelectedEntity); } }
    public bool hasSelectedEntity { get { return HasComponent(GameComponentsLookup.SelectedEntity); } }

    public void AddSelectedEntity(GameEntity newE) {
        var index = GameComponentsLookup.SelectedEntity;
        var component = CreateComponent<Priravex.QUASALOR.SelectedEntityComponent>(index);
        component.e = newE;
        AddComponent(index, component);
    }

    /// <summary>
    /// Passes a new component holding the new reference to ReplaceComponent; the earlier entity
    /// itself is not changed by this call.
    /// </summary>
    public void ReplaceSelectedEntity(GameEntity newE) {
        var index = GameComponentsLookup.SelectedEntity;
        var component = CreateComponent<Priravex.QUASALOR.SelectedEntityComponent>(index);
        component.e = newE;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Reads the shooter's settings: controller, aim id, ball limits, total moves, minimum aim
    /// angle, sound config and tile probabilities.
    /// </summary>
    public Priravex.QUASALOR.ShooterComponent shooter { get { return (Priravex.QUASALOR.ShooterComponent)GetComponent(GameComponentsLookup.Shooter); } }

    /// <summary>
    /// Every argument is stored as passed, with no clamping and no ordering check between minBalls
    /// and maxBalls, so callers own those ranges. The probabilities list is kept by reference.
    /// </summary>
    public void AddShooter(Priravex.QUASALOR.IShooterController newInstance, string newAimId, int newMaxBalls, int newMinBalls, int newTotalMoves, float newMinAimAngle, Priravex.QUASALOR.ShooterSoundConfigData newSoundConfig, System.Collections.Generic.List<Priravex.QUASALOR.SpawnTileProbability> newTilesProbability) {
        var index = GameComponentsLookup.Shooter;
        var component = CreateComponent<Priravex.QUASALOR.ShooterComponent>(index);
        component.instance = newInstance;
        component.aimId = newAimId;
        component.maxBalls = newMaxBalls;
        component.minBalls = newMinBalls;
        component.totalMoves = newTotalMoves;
        component.minAimAngle = newMinAimAngle;
        component.soundConfig = newSoundConfig;
        component.tilesProbability = newTilesProbability;
        AddComponent(index, component);
    }

    /// <summary>
    /// Takes the same eight values as AddShooter. Changing one setting, such as totalMoves, means
    /// passing all the others again.
    /// </summary>
    public void ReplaceShooter(Priravex.QUASALOR.IShooterController newInstance, string newAimId, int newMaxBalls, int newMinBalls, int newTotalMoves, float newMinAimAngle, Priravex.QUASALOR.ShooterSoundConfigData newSoundConfig, System.Collections.Generic.List<Priravex.QUASALOR.SpawnTileProbability> newTilesProbability) {
        var index = GameComponentsLookup.Shooter;
        var component = CreateComponent<Priravex.QUASALOR.ShooterComponent>(index);
        component.instance = newInstance;
        component.aimId = newAimId;
        component.maxBalls = newMaxBalls;
        component.minBalls = newMinBalls;
        component.totalMoves = newTotalMoves;
        component.minAimAngle = newMinAimAngle;
        component.soundConfig = newSoundConfig;
        component.tilesProbability = newTilesProbability;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Reads the inventory list of entities.
    /// </summary>
    public Priravex.QUASALOR.ShooterInventoryComponent shooterInventory { get { return (Priravex.QUASALOR.ShooterInventoryComponent)GetComponent(GameComponentsLookup.ShooterInventory); } }

    /// <summary>
    /// The list is stored by reference, so adding or removing entities in it changes the inventory
    /// without calling any replace method.
    /// </summary>
    public void AddShooterInventory(System.Collections.Generic.List<GameEntity> newInventory) {
        var index = GameComponentsLookup.ShooterInventory;
        var component = CreateComponent<Priravex.QUASALOR.ShooterInventoryComponent>(index);
        component.inventory = newInventory;
        AddComponent(index, component);
    }

    /// <summary>
    /// Returns the shooter service held in instance.
    /// </summary>
    public Priravex.QUASALOR.ShooterServiceComponent shooterService { get { return (Priravex.QUASALOR.ShooterServiceComponent)GetComponent(GameComponentsLookup.ShooterService); } }

    public void AddShooterService(Priravex.QUASALOR.IShooterService newInstance) {
        var index = GameComponentsLookup.ShooterService;
        var component = CreateComponent<Priravex.QUASALOR.ShooterServiceComponent>(index);
        component.instance = newInstance;
        AddComponent(index, component);
    }

    public void ReplaceShooterService(Priravex.QUASALOR.IShooterService newInstance) {
        var index = GameComponentsLookup.ShooterService;
        var component = CreateComponent<Priravex.QUASALOR.ShooterServiceComponent>(index);
        component.instance = newInstance;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Returns the sound service held in instance; AddSoundService and ReplaceSoundService below
    /// set it.
    /// </summary>
    public Priravex.QUASALOR.SoundServiceComponent soundService { get { return (Priravex.QUASALOR.SoundServiceComponent)GetComponent(GameComponentsLookup.SoundService); } }

    public void AddSoundService(Priravex.QUASALOR.ISoundService newInstance) {
        var index = GameComponentsLookup.SoundService;
        var component = CreateComponent<Priravex.QUASALOR.SoundServiceComponent>(index);
        component.instance = newInstance;
        AddComponent(index, component);
    }

    public void ReplaceSoundService(Priravex.QUASALOR.ISoundService newInstance) {
        var index = GameComponentsLookup.SoundService;
        var component = CreateComponent<Priravex.QUASALOR.SoundServiceComponent>(index);
        component.instance = newInstance;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Marker for the SpecialTile index. A set equal to the current state does nothing; otherwise
    /// true attaches a pooled instance or specialTileComponent, and false removes the component.
    /// </summary>
    public bool isSpecialTile {
        get { return HasComponent(GameComponentsLookup.SpecialTile); }
        set {
            if (value != isSpecialTile) {
                var index = GameComponentsLookup.SpecialTile;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : specialTileComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }
}
