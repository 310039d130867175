/// <summary>
/// Members that GameContext, the I*Entity interfaces and the code under Priravex call, which the
/// other parts do not hold.
/// </summary>
public sealed partial class GameEntity {

    public void AddBoardMove(GameEntity newBoard, bool newIsTraveling) {
        var index = 56;
        var component = CreateComponent<Priravex.QUASALOR.BoardMoveComponent>(index);
        component.board = newBoard;
        component.isTraveling = newIsTraveling;
        AddComponent(index, component);
    }

    public Priravex.QUASALOR.BoardPositionComponent boardPosition { get { return (Priravex.QUASALOR.BoardPositionComponent)GetComponent(58); } }

    public Priravex.QUASALOR.BoardServiceComponent boardService { get { return (Priravex.QUASALOR.BoardServiceComponent)GetComponent(59); } }

    public void AddBoardService(Priravex.QUASALOR.IBoardService newInstance) {
        var index = 59;
        var component = CreateComponent<Priravex.QUASALOR.BoardServiceComponent>(index);
        component.instance = newInstance;
        AddComponent(index, component);
    }

    public void ReplaceBoardService(Priravex.QUASALOR.IBoardService newInstance) {
        var index = 59;
        var component = CreateComponent<Priravex.QUASALOR.BoardServiceComponent>(index);
        component.instance = newInstance;
        ReplaceComponent(index, component);
    }

    public bool isBottomBound {
        get { return HasComponent(70); }
        set {
            if (value != isBottomBound) {
                var index = 70;
                if (value) {
                    var componentPool = GetComponentPool(index);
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

    public bool isButterflyTile {
        get { return HasComponent(72); }
        set {
            if (value != isButterflyTile) {
                var index = 72;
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

    public Priravex.QUASALOR.CameraComponent camera { get { return (Priravex.QUASALOR.CameraComponent)GetComponent(74); } }

    public void AddCamera(Priravex.QUASALOR.ICameraController newInstance) {
        var index = 74;
        var component = CreateComponent<Priravex.QUASALOR.CameraComponent>(index);
        component.instance = newInstance;
        AddComponent(index, component);
    }

    public void ReplaceCamera(Priravex.QUASALOR.ICameraController newInstance) {
        var index = 74;
        var component = CreateComponent<Priravex.QUASALOR.CameraComponent>(index);
        component.instance = newInstance;
        ReplaceComponent(index, component);
    }

    public Priravex.QUASALOR.CameraMoveComponent cameraMove { get { return (Priravex.QUASALOR.CameraMoveComponent)GetComponent(76); } }

    public void AddCameraMove(UnityEngine.Vector3 newPosition, float newSpeed, float newOffset, bool newTeleport) {
        var index = 76;
        var component = CreateComponent<Priravex.QUASALOR.CameraMoveComponent>(index);
        component.position = newPosition;
        component.speed = newSpeed;
        component.offset = newOffset;
        component.teleport = newTeleport;
        AddComponent(index, component);
    }

    public void ReplaceCameraMove(UnityEngine.Vector3 newPosition, float newSpeed, float newOffset, bool newTeleport) {
        var index = 76;
        var component = CreateComponent<Priravex.QUASALOR.CameraMoveComponent>(index);
        component.position = newPosition;
        component.speed = newSpeed;
        component.offset = newOffset;
        component.teleport = newTeleport;
        ReplaceComponent(index, component);
    }

    public Priravex.QUASALOR.CameraServiceComponent cameraService { get { return (Priravex.QUASALOR.CameraServiceComponent)GetComponent(78); } }

    public void AddCameraService(Priravex.QUASALOR.ICameraService newInstance) {
        var index = 78;
        var component = CreateComponent<Priravex.QUASALOR.CameraServiceComponent>(index);
        component.instance = newInstance;
        AddComponent(index, component);
    }

    public void ReplaceCameraService(Priravex.QUASALOR.ICameraService newInstance) {
        var index = 78;
        var component = CreateComponent<Priravex.QUASALOR.CameraServiceComponent>(index);
        component.instance = newInstance;
        ReplaceComponent(index, component);
    }

    public Priravex.QUASALOR.CharacterServiceComponent characterService { get { return (Priravex.QUASALOR.CharacterServiceComponent)GetComponent(91); } }

    public void AddCharacterService(Priravex.QUASALOR.ICharacterService newInstance) {
        var index = 91;
        var component = CreateComponent<Priravex.QUASALOR.CharacterServiceComponent>(index);
        component.instance = newInstance;
        AddComponent(index, component);
    }

    public void ReplaceCharacterService(Priravex.QUASALOR.ICharacterService newInstance) {
        var index = 91;
        var component = CreateComponent<Priravex.QUASALOR.CharacterServiceComponent>(index);
        component.instance = newInstance;
        ReplaceComponent(index, component);
    }

    public bool isCollidable {
        get { return HasComponent(102); }
        set {
            if (value != isCollidable) {
                var index = 102;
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

    public bool isCommand {
        get { return HasComponent(106); }
        set {
            if (value != isCommand) {
                var index = 106;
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

    public bool isConsumed {
        get { return HasComponent(110); }
        set {
            if (value != isConsumed) {
                var index = 110;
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

    public void AddContinueLoseFinish(bool newValue) {
        var index = 112;
        var component = CreateComponent<Priravex.QUASALOR.ContinueLoseFinishComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public Priravex.QUASALOR.CurrentLevelBoardComponent currentLevelBoard { get { return (Priravex.QUASALOR.CurrentLevelBoardComponent)GetComponent(113); } }

    public void AddCurrentLevelBoard(string newCurrentBoardId) {
        var index = 113;
        var component = CreateComponent<Priravex.QUASALOR.CurrentLevelBoardComponent>(index);
        component.currentBoardId = newCurrentBoardId;
        AddComponent(index, component);
    }

    public void ReplaceCurrentLevelBoard(string newCurrentBoardId) {
        var index = 113;
        var component = CreateComponent<Priravex.QUASALOR.CurrentLevelBoardComponent>(index);
        component.currentBoardId = newCurrentBoardId;
        ReplaceComponent(index, component);
    }

    public Priravex.QUASALOR.CurrentVisibleRowComponent currentVisibleRow { get { return (Priravex.QUASALOR.CurrentVisibleRowComponent)GetComponent(114); } }

    public Priravex.QUASALOR.DelayComponent delay { get { return (Priravex.QUASALOR.DelayComponent)GetComponent(121); } }
    public bool hasDelay { get { return HasComponent(121); } }

    public void AddDelay(float newValue) {
        var index = 121;
        var component = CreateComponent<Priravex.QUASALOR.DelayComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceDelay(float newValue) {
        var index = 121;
        var component = CreateComponent<Priravex.QUASALOR.DelayComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveDelay() {
        RemoveComponent(121);
    }

    public bool isDestroyed {
        get { return HasComponent(125); }
        set {
            if (value != isDestroyed) {
                var index = 125;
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

    public bool isDestroyLineTile {
        get { return HasComponent(127); }
        set {
            if (value != isDestroyLineTile) {
                var index = 127;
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

    public bool hasDirection { get { return HasComponent(133); } }

    public void AddDirection(UnityEngine.Vector3 newValue) {
        var index = 133;
        var component = CreateComponent<Priravex.QUASALOR.DirectionComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceDirection(UnityEngine.Vector3 newValue) {
        var index = 133;
        var component = CreateComponent<Priravex.QUASALOR.DirectionComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public Priravex.QUASALOR.EffectServiceComponent effectService { get { return (Priravex.QUASALOR.EffectServiceComponent)GetComponent(135); } }

    public void AddEffectService(Priravex.QUASALOR.IEffectService newInstance) {
        var index = 135;
        var component = CreateComponent<Priravex.QUASALOR.EffectServiceComponent>(index);
        component.instance = newInstance;
        AddComponent(index, component);
    }

    public void ReplaceEffectService(Priravex.QUASALOR.IEffectService newInstance) {
        var index = 135;
        var component = CreateComponent<Priravex.QUASALOR.EffectServiceComponent>(index);
        component.instance = newInstance;
        ReplaceComponent(index, component);
    }

    public bool isEmpty {
        get { return HasComponent(136); }
        set {
            if (value != isEmpty) {
                var index = 136;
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

    public bool isExplosiveTile {
        get { return HasComponent(139); }
        set {
            if (value != isExplosiveTile) {
                var index = 139;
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

    public bool isFinished {
        get { return HasComponent(141); }
        set {
            if (value != isFinished) {
                var index = 141;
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

    public Priravex.QUASALOR.GameModeStartComponent gameModeStart { get { return (Priravex.QUASALOR.GameModeStartComponent)GetComponent(143); } }
    public bool hasGameModeStart { get { return HasComponent(143); } }

    public void AddGameModeStart(string newGameModeId) {
        var index = 143;
        var component = CreateComponent<Priravex.QUASALOR.GameModeStartComponent>(index);
        component.gameModeId = newGameModeId;
        AddComponent(index, component);
    }

    public void ReplaceGameModeStart(string newGameModeId) {
        var index = 143;
        var component = CreateComponent<Priravex.QUASALOR.GameModeStartComponent>(index);
        component.gameModeId = newGameModeId;
        ReplaceComponent(index, component);
    }

    public void RemoveGameModeStart() {
        RemoveComponent(143);
    }

    public bool isHook {
        get { return HasComponent(150); }
        set {
            if (value != isHook) {
                var index = 150;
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

    public Priravex.QUASALOR.InputServiceComponent inputService { get { return (Priravex.QUASALOR.InputServiceComponent)GetComponent(154); } }

    public void AddInputService(Priravex.QUASALOR.IInputService newInstance) {
        var index = 154;
        var component = CreateComponent<Priravex.QUASALOR.InputServiceComponent>(index);
        component.instance = newInstance;
        AddComponent(index, component);
    }

    public void ReplaceInputService(Priravex.QUASALOR.IInputService newInstance) {
        var index = 154;
        var component = CreateComponent<Priravex.QUASALOR.InputServiceComponent>(index);
        component.instance = newInstance;
        ReplaceComponent(index, component);
    }

    public bool isLeftBound {
        get { return HasComponent(164); }
        set {
            if (value != isLeftBound) {
                var index = 164;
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

    public Priravex.QUASALOR.LevelComponent level { get { return (Priravex.QUASALOR.LevelComponent)GetComponent(165); } }

    public void AddLevel(string newLevelId, System.Collections.Generic.List<string> newBoardIds, GameEntity newActiveBoardEntity, GameEntity newNextBoardEntity) {
        var index = 165;
        var component = CreateComponent<Priravex.QUASALOR.LevelComponent>(index);
        component.levelId = newLevelId;
        component.boardIds = newBoardIds;
        component.activeBoardEntity = newActiveBoardEntity;
        component.nextBoardEntity = newNextBoardEntity;
        AddComponent(index, component);
    }

    public void ReplaceLevel(string newLevelId, System.Collections.Generic.List<string> newBoardIds, GameEntity newActiveBoardEntity, GameEntity newNextBoardEntity) {
        var index = 165;
        var component = CreateComponent<Priravex.QUASALOR.LevelComponent>(index);
        component.levelId = newLevelId;
        component.boardIds = newBoardIds;
        component.activeBoardEntity = newActiveBoardEntity;
        component.nextBoardEntity = newNextBoardEntity;
        ReplaceComponent(index, component);
    }

    public Priravex.QUASALOR.LevelServiceComponent levelService { get { return (Priravex.QUASALOR.LevelServiceComponent)GetComponent(171); } }

    public void AddLevelService(Priravex.QUASALOR.ILevelService newInstance) {
        var index = 171;
        var component = CreateComponent<Priravex.QUASALOR.LevelServiceComponent>(index);
        component.instance = newInstance;
        AddComponent(index, component);
    }

    public void ReplaceLevelService(Priravex.QUASALOR.ILevelService newInstance) {
        var index = 171;
        var component = CreateComponent<Priravex.QUASALOR.LevelServiceComponent>(index);
        component.instance = newInstance;
        ReplaceComponent(index, component);
    }

    public Priravex.QUASALOR.LifeTimeComponent lifeTime { get { return (Priravex.QUASALOR.LifeTimeComponent)GetComponent(173); } }
    public bool hasLifeTime { get { return HasComponent(173); } }

    public void AddLifeTime(float newValue) {
        var index = 173;
        var component = CreateComponent<Priravex.QUASALOR.LifeTimeComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceLifeTime(float newValue) {
        var index = 173;
        var component = CreateComponent<Priravex.QUASALOR.LifeTimeComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveLifeTime() {
        RemoveComponent(173);
    }

    public Priravex.QUASALOR.MatchCountComponent matchCount { get { return (Priravex.QUASALOR.MatchCountComponent)GetComponent(184); } }

    public void AddMatchCount(int newMatchCount) {
        var index = 184;
        var component = CreateComponent<Priravex.QUASALOR.MatchCountComponent>(index);
        component.matchCount = newMatchCount;
        AddComponent(index, component);
    }

    public void ReplaceMatchCount(int newMatchCount) {
        var index = 184;
        var component = CreateComponent<Priravex.QUASALOR.MatchCountComponent>(index);
        component.matchCount = newMatchCount;
        ReplaceComponent(index, component);
    }

    public bool hasMatched { get { return HasComponent(192); } }

    public bool isMatchedByAny {
        get { return HasComponent(185); }
        set {
            if (value != isMatchedByAny) {
                var index = 185;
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

    public bool isMatchedByColor {
        get { return HasComponent(186); }
        set {
            if (value != isMatchedByColor) {
                var index = 186;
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

    public bool isMatchedByNeighbours {
        get { return HasComponent(187); }
        set {
            if (value != isMatchedByNeighbours) {
                var index = 187;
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

    public bool isMatchedBySource {
        get { return HasComponent(189); }
        set {
            if (value != isMatchedBySource) {
                var index = 189;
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

    public bool isMatchedByType {
        get { return HasComponent(191); }
        set {
            if (value != isMatchedByType) {
                var index = 191;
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

    public bool isMatchedByTypeAndColor {
        get { return HasComponent(190); }
        set {
            if (value != isMatchedByTypeAndColor) {
                var index = 190;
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

    public Priravex.QUASALOR.MatchesFinderServiceComponent matchesFinderService { get { return (Priravex.QUASALOR.MatchesFinderServiceComponent)GetComponent(193); } }

    public void AddMatchesFinderService(Priravex.QUASALOR.IMatchesFinderService newInstance) {
        var index = 193;
        var component = CreateComponent<Priravex.QUASALOR.MatchesFinderServiceComponent>(index);
        component.instance = newInstance;
        AddComponent(index, component);
    }

    public void ReplaceMatchesFinderService(Priravex.QUASALOR.IMatchesFinderService newInstance) {
        var index = 193;
        var component = CreateComponent<Priravex.QUASALOR.MatchesFinderServiceComponent>(index);
        component.instance = newInstance;
        ReplaceComponent(index, component);
    }

    public bool hasMaxVelocity { get { return HasComponent(197); } }

    public void AddMaxVelocity(float newValue) {
        var index = 197;
        var component = CreateComponent<Priravex.QUASALOR.MaxVelocityComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceMaxVelocity(float newValue) {
        var index = 197;
        var component = CreateComponent<Priravex.QUASALOR.MaxVelocityComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public bool isMimeticTile {
        get { return HasComponent(198); }
        set {
            if (value != isMimeticTile) {
                var index = 198;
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

    public bool isMimeticV2Tile {
        get { return HasComponent(199); }
        set {
            if (value != isMimeticV2Tile) {
                var index = 199;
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

    public void AddMove(GameEntity newSource) {
        var index = 203;
        var component = CreateComponent<Priravex.QUASALOR.MoveComponent>(index);
        component.source = newSource;
        AddComponent(index, component);
    }

    public Priravex.QUASALOR.NeighboursComponent neighbours { get { return (Priravex.QUASALOR.NeighboursComponent)GetComponent(209); } }
    public bool hasNeighbours { get { return HasComponent(209); } }

    public bool hasParent { get { return HasComponent(214); } }

    public void AddParent(Priravex.QUASALOR.IViewController newValue) {
        var index = 214;
        var component = CreateComponent<Priravex.QUASALOR.ParentComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceParent(Priravex.QUASALOR.IViewController newValue) {
        var index = 214;
        var component = CreateComponent<Priravex.QUASALOR.ParentComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public bool isPartyTime {
        get { return HasComponent(215); }
        set {
            if (value != isPartyTime) {
                var index = 215;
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

    public Priravex.QUASALOR.PhysicServiceComponent physicService { get { return (Priravex.QUASALOR.PhysicServiceComponent)GetComponent(218); } }

    public void AddPhysicService(Priravex.QUASALOR.IPhysicsService newInstance) {
        var index = 218;
        var component = CreateComponent<Priravex.QUASALOR.PhysicServiceComponent>(index);
        component.instance = newInstance;
        AddComponent(index, component);
    }

    public void ReplacePhysicService(Priravex.QUASALOR.IPhysicsService newInstance) {
        var index = 218;
        var component = CreateComponent<Priravex.QUASALOR.PhysicServiceComponent>(index);
        component.instance = newInstance;
        ReplaceComponent(index, component);
    }

    public Priravex.QUASALOR.PositionComponent position { get { return (Priravex.QUASALOR.PositionComponent)GetComponent(219); } }
    public bool hasPosition { get { return HasComponent(219); } }

    public void AddPosition(UnityEngine.Vector3 newValue) {
        var index = 219;
        var component = CreateComponent<Priravex.QUASALOR.PositionComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplacePosition(UnityEngine.Vector3 newValue) {
        var index = 219;
        var component = CreateComponent<Priravex.QUASALOR.PositionComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public Priravex.QUASALOR.PowerUpServiceComponent powerUpService { get { return (Priravex.QUASALOR.PowerUpServiceComponent)GetComponent(226); } }

    public void AddPowerUpService(Priravex.QUASALOR.IPowerUpService newInstance) {
        var index = 226;
        var component = CreateComponent<Priravex.QUASALOR.PowerUpServiceComponent>(index);
        component.instance = newInstance;
        AddComponent(index, component);
    }

    public void ReplacePowerUpService(Priravex.QUASALOR.IPowerUpService newInstance) {
        var index = 226;
        var component = CreateComponent<Priravex.QUASALOR.PowerUpServiceComponent>(index);
        component.instance = newInstance;
        ReplaceComponent(index, component);
    }

    public Priravex.QUASALOR.RangeComponent range { get { return (Priravex.QUASALOR.RangeComponent)GetComponent(228); } }

    public bool isRescueTile {
        get { return HasComponent(233); }
        set {
            if (value != isRescueTile) {
                var index = 233;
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

    public bool isRightBound {
        get { return HasComponent(234); }
        set {
            if (value != isRightBound) {
                var index = 234;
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

    public Priravex.QUASALOR.ScoreServiceComponent scoreService { get { return (Priravex.QUASALOR.ScoreServiceComponent)GetComponent(237); } }

    public void AddScoreService(Priravex.QUASALOR.IScoreService newInstance) {
        var index = 237;
        var component = CreateComponent<Priravex.QUASALOR.ScoreServiceComponent>(index);
        component.instance = newInstance;
        AddComponent(index, component);
    }

    public void ReplaceScoreService(Priravex.QUASALOR.IScoreService newInstance) {
        var index = 237;
        var component = CreateComponent<Priravex.QUASALOR.ScoreServiceComponent>(index);
        component.instance = newInstance;
        ReplaceComponent(index, component);
    }

    public Priravex.QUASALOR.SelectedEntityComponent selectedEntity { get { return (Priravex.QUASALOR.SelectedEntityComponent)GetComponent(240); } }
    public bool hasSelectedEntity { get { return HasComponent(240); } }

    public void AddSelectedEntity(GameEntity newE) {
        var index = 240;
        var component = CreateComponent<Priravex.QUASALOR.SelectedEntityComponent>(index);
        component.e = newE;
        AddComponent(index, component);
    }

    public void ReplaceSelectedEntity(GameEntity newE) {
        var index = 240;
        var component = CreateComponent<Priravex.QUASALOR.SelectedEntityComponent>(index);
        component.e = newE;
        ReplaceComponent(index, component);
    }

    public Priravex.QUASALOR.ShooterComponent shooter { get { return (Priravex.QUASALOR.ShooterComponent)GetComponent(248); } }

    public void AddShooter(Priravex.QUASALOR.IShooterController newInstance, string newAimId, int newMaxBalls, int newMinBalls, int newTotalMoves, float newMinAimAngle, Priravex.QUASALOR.ShooterSoundConfigData newSoundConfig, System.Collections.Generic.List<Priravex.QUASALOR.SpawnTileProbability> newTilesProbability) {
        var index = 248;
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

    public void ReplaceShooter(Priravex.QUASALOR.IShooterController newInstance, string newAimId, int newMaxBalls, int newMinBalls, int newTotalMoves, float newMinAimAngle, Priravex.QUASALOR.ShooterSoundConfigData newSoundConfig, System.Collections.Generic.List<Priravex.QUASALOR.SpawnTileProbability> newTilesProbability) {
        var index = 248;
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

    public Priravex.QUASALOR.ShooterInventoryComponent shooterInventory { get { return (Priravex.QUASALOR.ShooterInventoryComponent)GetComponent(252); } }

    public void AddShooterInventory(System.Collections.Generic.List<GameEntity> newInventory) {
        var index = 252;
        var component = CreateComponent<Priravex.QUASALOR.ShooterInventoryComponent>(index);
        component.inventory = newInventory;
        AddComponent(index, component);
    }

    public Priravex.QUASALOR.ShooterServiceComponent shooterService { get { return (Priravex.QUASALOR.ShooterServiceComponent)GetComponent(255); } }

    public void AddShooterService(Priravex.QUASALOR.IShooterService newInstance) {
        var index = 255;
        var component = CreateComponent<Priravex.QUASALOR.ShooterServiceComponent>(index);
        component.instance = newInstance;
        AddComponent(index, component);
    }

    public void ReplaceShooterService(Priravex.QUASALOR.IShooterService newInstance) {
        var index = 255;
        var component = CreateComponent<Priravex.QUASALOR.ShooterServiceComponent>(index);
        component.instance = newInstance;
        ReplaceComponent(index, component);
    }

    public Priravex.QUASALOR.SoundServiceComponent soundService { get { return (Priravex.QUASALOR.SoundServiceComponent)GetComponent(268); } }

    public void AddSoundService(Priravex.QUASALOR.ISoundService newInstance) {
        var index = 268;
        var component = CreateComponent<Priravex.QUASALOR.SoundServiceComponent>(index);
        component.instance = newInstance;
        AddComponent(index, component);
    }

    public void ReplaceSoundService(Priravex.QUASALOR.ISoundService newInstance) {
        var index = 268;
        var component = CreateComponent<Priravex.QUASALOR.SoundServiceComponent>(index);
        component.instance = newInstance;
        ReplaceComponent(index, component);
    }

    public bool isSpecialTile {
        get { return HasComponent(273); }
        set {
            if (value != isSpecialTile) {
                var index = 273;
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
