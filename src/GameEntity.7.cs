/// <summary>
/// Members that the board systems, and the board and shooter services call and the other parts do not hold.
/// </summary>
public sealed partial class GameEntity {

    public Priravex.QUASALOR.BoardDestroyComponent boardDestroy { get { return (Priravex.QUASALOR.BoardDestroyComponent)GetComponent(50); } }
    public bool hasBoardDestroy { get { return HasComponent(50); } }

    public void AddBoardDestroy(GameEntity newBoardEntity) {
        var index = 50;
        var component = CreateComponent<Priravex.QUASALOR.BoardDestroyComponent>(index);
        component.boardEntity = newBoardEntity;
        AddComponent(index, component);
    }

    public Priravex.QUASALOR.BoardFillComponent boardFill { get { return (Priravex.QUASALOR.BoardFillComponent)GetComponent(52); } }
    public bool hasBoardFill { get { return HasComponent(52); } }

    public void AddBoardFill(GameEntity newBoardEntity, bool newIsNextBoard) {
        var index = 52;
        var component = CreateComponent<Priravex.QUASALOR.BoardFillComponent>(index);
        component.boardEntity = newBoardEntity;
        component.isNextBoard = newIsNextBoard;
        AddComponent(index, component);
    }

    public Priravex.QUASALOR.BoardFillFinishComponent boardFillFinish { get { return (Priravex.QUASALOR.BoardFillFinishComponent)GetComponent(53); } }
    public bool hasBoardFillFinish { get { return HasComponent(53); } }

    public void AddBoardFillFinish(GameEntity newBoardEntity) {
        var index = 53;
        var component = CreateComponent<Priravex.QUASALOR.BoardFillFinishComponent>(index);
        component.boardEntity = newBoardEntity;
        AddComponent(index, component);
    }

    public Priravex.QUASALOR.BoardIdComponent boardId { get { return (Priravex.QUASALOR.BoardIdComponent)GetComponent(54); } }

    public void AddBoardId(string newValue) {
        var index = 54;
        var component = CreateComponent<Priravex.QUASALOR.BoardIdComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void AddBoardInitialize(string newBoardId) {
        var index = 55;
        var component = CreateComponent<Priravex.QUASALOR.BoardInitializeComponent>(index);
        component.boardId = newBoardId;
        AddComponent(index, component);
    }

    public Priravex.QUASALOR.BoardMoveComponent boardMove { get { return (Priravex.QUASALOR.BoardMoveComponent)GetComponent(56); } }

    public Priravex.QUASALOR.BoardMoveFinishComponent boardMoveFinish { get { return (Priravex.QUASALOR.BoardMoveFinishComponent)GetComponent(57); } }
    public bool hasBoardMoveFinish { get { return HasComponent(57); } }

    public void AddBoardMoveFinish(GameEntity newBoard) {
        var index = 57;
        var component = CreateComponent<Priravex.QUASALOR.BoardMoveFinishComponent>(index);
        component.board = newBoard;
        AddComponent(index, component);
    }

    public void AddBoardPosition(UnityEngine.Vector2 newValue) {
        var index = 58;
        var component = CreateComponent<Priravex.QUASALOR.BoardPositionComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public Priravex.QUASALOR.BoardSpawnSettingComponent boardSpawnSetting { get { return (Priravex.QUASALOR.BoardSpawnSettingComponent)GetComponent(60); } }
    public bool hasBoardSpawnSetting { get { return HasComponent(60); } }

    public void AddBoardSpawnSetting(Priravex.QUASALOR.SpawnSettingsData newValue) {
        var index = 60;
        var component = CreateComponent<Priravex.QUASALOR.BoardSpawnSettingComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public bool hasCurrentVisibleRow { get { return HasComponent(114); } }

    public void AddCurrentVisibleRow(int newValue) {
        var index = 114;
        var component = CreateComponent<Priravex.QUASALOR.CurrentVisibleRowComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceCurrentVisibleRow(int newValue) {
        var index = 114;
        var component = CreateComponent<Priravex.QUASALOR.CurrentVisibleRowComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public Priravex.QUASALOR.MaxVelocityComponent maxVelocity { get { return (Priravex.QUASALOR.MaxVelocityComponent)GetComponent(197); } }

    public void RemoveMaxVelocity() {
        RemoveComponent(197);
    }

    public Priravex.QUASALOR.ShooterChangeTileComponent shooterChangeTile { get { return (Priravex.QUASALOR.ShooterChangeTileComponent)GetComponent(246); } }

    public void AddShooterChangeTile(GameEntity newTile) {
        var index = 246;
        var component = CreateComponent<Priravex.QUASALOR.ShooterChangeTileComponent>(index);
        component.tile = newTile;
        AddComponent(index, component);
    }

    public Priravex.QUASALOR.SpawnRuleComponent spawnRule { get { return (Priravex.QUASALOR.SpawnRuleComponent)GetComponent(270); } }

    public void AddSpawnRule(System.Collections.Generic.List<Priravex.QUASALOR.CellConfigData> newConfigurations) {
        var index = 270;
        var component = CreateComponent<Priravex.QUASALOR.SpawnRuleComponent>(index);
        component.configurations = newConfigurations;
        AddComponent(index, component);
    }

    public bool isCell {
        get { return HasComponent(82); }
        set {
            if (value != isCell) {
                var index = 82;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : cellComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }
}
