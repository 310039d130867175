/// <summary>
/// Members that the board systems, and the board and shooter services call and the other parts do not hold.
/// </summary>
public sealed partial class GameEntity {

    /// <summary>
    /// Casts whatever sits in the BoardDestroy slot to BoardDestroyComponent. Test hasBoardDestroy,
    /// just below, before reading it, because the cast only gives a usable component when that slot
    /// is filled.
    /// </summary>
    public Priravex.QUASALOR.BoardDestroyComponent boardDestroy { get { return (Priravex.QUASALOR.BoardDestroyComponent)GetComponent(GameComponentsLookup.BoardDestroy); } }
    public bool hasBoardDestroy { get { return HasComponent(GameComponentsLookup.BoardDestroy); } }

    /// <summary>
    /// Takes a component instance from CreateComponent for the BoardDestroy index and sets its
    /// boardEntity before attaching it. GameEntity is a class, so the component keeps a reference
    /// to the board entity, not a copy of it.
    /// </summary>
    public void AddBoardDestroy(GameEntity newBoardEntity) {
        var index = GameComponentsLookup.BoardDestroy;
        var component = CreateComponent<Priravex.QUASALOR.BoardDestroyComponent>(index);
        component.boardEntity = newBoardEntity;
        AddComponent(index, component);
    }

    public Priravex.QUASALOR.BoardFillComponent boardFill { get { return (Priravex.QUASALOR.BoardFillComponent)GetComponent(GameComponentsLookup.BoardFill); } }
    public bool hasBoardFill { get { return HasComponent(GameComponentsLookup.BoardFill); } }

    /// <summary>
    /// Both fields are written before AddComponent runs, so the component already carries the board
    /// reference and the isNextBoard flag when it is attached. For example, AddBoardFill(board,
    /// true) attaches a fill request for board with isNextBoard set to true.
    /// </summary>
    public void AddBoardFill(GameEntity newBoardEntity, bool newIsNextBoard) {
        var index = GameComponentsLookup.BoardFill;
        var component = CreateComponent<Priravex.QUASALOR.BoardFillComponent>(index);
        component.boardEntity = newBoardEntity;
        component.isNextBoard = newIsNextBoard;
        AddComponent(index, component);
    }

    public Priravex.QUASALOR.BoardFillFinishComponent boardFillFinish { get { return (Priravex.QUASALOR.BoardFillFinishComponent)GetComponent(GameComponentsLookup.BoardFillFinish); } }
    public bool hasBoardFillFinish { get { return HasComponent(GameComponentsLookup.BoardFillFinish); } }

    /// <summary>
    /// Follows the same build-then-attach order as AddBoardFill, but stores only the board entity
    /// reference, in boardEntity.
    /// </summary>
    public void AddBoardFillFinish(GameEntity newBoardEntity) {
        var index = GameComponentsLookup.BoardFillFinish;
        var component = CreateComponent<Priravex.QUASALOR.BoardFillFinishComponent>(index);
        component.boardEntity = newBoardEntity;
        AddComponent(index, component);
    }

    /// <summary>
    /// Casts the BoardId slot. The string the component carries is the one passed to AddBoardId,
    /// kept in its value field.
    /// </summary>
    public Priravex.QUASALOR.BoardIdComponent boardId { get { return (Priravex.QUASALOR.BoardIdComponent)GetComponent(GameComponentsLookup.BoardId); } }

    public void AddBoardId(string newValue) {
        var index = GameComponentsLookup.BoardId;
        var component = CreateComponent<Priravex.QUASALOR.BoardIdComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Only an add path for BoardInitialize is defined among these members. The given id is kept in
    /// the component's boardId field.
    /// </summary>
    public void AddBoardInitialize(string newBoardId) {
        var index = GameComponentsLookup.BoardInitialize;
        var component = CreateComponent<Priravex.QUASALOR.BoardInitializeComponent>(index);
        component.boardId = newBoardId;
        AddComponent(index, component);
    }

    /// <summary>
    /// Reads the component that AddBoardMove attaches; that method is kept with the gameplay
    /// members and also sets isTraveling.
    /// </summary>
    public Priravex.QUASALOR.BoardMoveComponent boardMove { get { return (Priravex.QUASALOR.BoardMoveComponent)GetComponent(GameComponentsLookup.BoardMove); } }

    public Priravex.QUASALOR.BoardMoveFinishComponent boardMoveFinish { get { return (Priravex.QUASALOR.BoardMoveFinishComponent)GetComponent(GameComponentsLookup.BoardMoveFinish); } }
    public bool hasBoardMoveFinish { get { return HasComponent(GameComponentsLookup.BoardMoveFinish); } }

    /// <summary>
    /// Stores the finished board in the component's board field, which is a separate component type
    /// from the BoardMove one above.
    /// </summary>
    public void AddBoardMoveFinish(GameEntity newBoard) {
        var index = GameComponentsLookup.BoardMoveFinish;
        var component = CreateComponent<Priravex.QUASALOR.BoardMoveFinishComponent>(index);
        component.board = newBoard;
        AddComponent(index, component);
    }

    /// <summary>
    /// Vector2 is a struct, so the component stores its own copy of newValue. The matching
    /// boardPosition getter is kept with the gameplay members.
    /// </summary>
    public void AddBoardPosition(UnityEngine.Vector2 newValue) {
        var index = GameComponentsLookup.BoardPosition;
        var component = CreateComponent<Priravex.QUASALOR.BoardPositionComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public Priravex.QUASALOR.BoardSpawnSettingComponent boardSpawnSetting { get { return (Priravex.QUASALOR.BoardSpawnSettingComponent)GetComponent(GameComponentsLookup.BoardSpawnSetting); } }
    public bool hasBoardSpawnSetting { get { return HasComponent(GameComponentsLookup.BoardSpawnSetting); } }

    /// <summary>
    /// The spawn settings object is put into value and attached under the BoardSpawnSetting index.
    /// hasBoardSpawnSetting above tells whether this has already happened on the entity.
    /// </summary>
    public void AddBoardSpawnSetting(Priravex.QUASALOR.SpawnSettingsData newValue) {
        var index = GameComponentsLookup.BoardSpawnSetting;
        var component = CreateComponent<Priravex.QUASALOR.BoardSpawnSettingComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public bool hasCurrentVisibleRow { get { return HasComponent(GameComponentsLookup.CurrentVisibleRow); } }

    /// <summary>
    /// Add path for the row counter. The currentVisibleRow getter that reads value is kept with the
    /// gameplay members.
    /// </summary>
    public void AddCurrentVisibleRow(int newValue) {
        var index = GameComponentsLookup.CurrentVisibleRow;
        var component = CreateComponent<Priravex.QUASALOR.CurrentVisibleRowComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Builds a fresh component rather than editing the attached one and hands it to
    /// ReplaceComponent. For example, ReplaceCurrentVisibleRow(5) leaves a component whose value is
    /// 5 in the CurrentVisibleRow slot.
    /// </summary>
    public void ReplaceCurrentVisibleRow(int newValue) {
        var index = GameComponentsLookup.CurrentVisibleRow;
        var component = CreateComponent<Priravex.QUASALOR.CurrentVisibleRowComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Only the getter and the removal for MaxVelocity are kept here. hasMaxVelocity,
    /// AddMaxVelocity and ReplaceMaxVelocity are with the gameplay members.
    /// </summary>
    public Priravex.QUASALOR.MaxVelocityComponent maxVelocity { get { return (Priravex.QUASALOR.MaxVelocityComponent)GetComponent(GameComponentsLookup.MaxVelocity); } }

    public void RemoveMaxVelocity() {
        RemoveComponent(GameComponentsLookup.MaxVelocity);
    }

    public Priravex.QUASALOR.ShooterChangeTileComponent shooterChangeTile { get { return (Priravex.QUASALOR.ShooterChangeTileComponent)GetComponent(GameComponentsLookup.ShooterChangeTile); } }

    /// <summary>
    /// Stores the tile entity reference in the component's tile field under the ShooterChangeTile
    /// index.
    /// </summary>
    public void AddShooterChangeTile(GameEntity newTile) {
        var index = GameComponentsLookup.ShooterChangeTile;
        var component = CreateComponent<Priravex.QUASALOR.ShooterChangeTileComponent>(index);
        component.tile = newTile;
        AddComponent(index, component);
    }

    public Priravex.QUASALOR.SpawnRuleComponent spawnRule { get { return (Priravex.QUASALOR.SpawnRuleComponent)GetComponent(GameComponentsLookup.SpawnRule); } }

    /// <summary>
    /// The list is stored by reference, so later edits the caller makes to newConfigurations show
    /// through spawnRule.configurations.
    /// </summary>
    public void AddSpawnRule(System.Collections.Generic.List<Priravex.QUASALOR.CellConfigData> newConfigurations) {
        var index = GameComponentsLookup.SpawnRule;
        var component = CreateComponent<Priravex.QUASALOR.SpawnRuleComponent>(index);
        component.configurations = newConfigurations;
        AddComponent(index, component);
    }

    /// <summary>
    /// Marker with no data. The getter only tests whether the Cell slot is filled, and the setter
    /// adds or removes the component to match the assigned value.
    /// </summary>
    public bool isCell {
        get { return HasComponent(GameComponentsLookup.Cell); }
        set {
            // A set that matches the current state does nothing. This keeps a repeated true from
            // adding twice and a repeated false from removing a slot that is already empty.
            if (value != isCell) {
                var index = GameComponentsLookup.Cell;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    // Pops a pooled instance when the pool for this index has one, and otherwise
                    // attaches cellComponent. For example, with a pool Count of 2 one instance is
                    // popped and 1 is left; with Count 0, cellComponent is used.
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
