/*
 * Gives an entity of the meta-game context typed access to its components. Each component index in
 * MetaGameComponentsLookup gets either a bool flag property or a getter with has, Add, Replace and
 * Remove methods. All of them delegate to the Entitas Entity base. That base stores components by
 * index, keeps a pool of reusable instances per index, and raises the added, replaced and removed
 * events that groups and systems react to. Data components come from CreateComponent, which may
 * return a pooled instance, so every Add and Replace overwrites each field first. Callers check
 * hasX before reading or removing, and use Replace where the component may already be present.
 */
using Entitas;
using UnityEngine;
using Priravex.BSM;
using Priravex.QUASALOR;

/// <summary>
/// Mixes components from the Priravex.BSM and Priravex.QUASALOR namespaces on one entity type. Each
/// member reads and writes a single index of MetaGameComponentsLookup and casts what it reads back
/// to one component type. An index and its type therefore have to stay paired, or the casts in the
/// getters fail at runtime.
/// </summary>
public sealed class MetaGameEntity : Entitas.Entity, IMetaGameModeStartEntity {

	/// <summary>
	/// Fallback instance for the flag below, shared by every MetaGameEntity. The setter never
	/// writes a field on it, so one object can sit on many entities at the same time without them
	/// affecting each other.
	/// </summary>
	static readonly Priravex.QUASALOR.AddStarsPhaseFinishComponent addStarsPhaseFinishComponent = new Priravex.QUASALOR.AddStarsPhaseFinishComponent();

    /// <summary>
    /// Reading reports whether the flag index is present; writing true attaches it and writing
    /// false detaches it. For example, on an entity without the flag, setting true twice attaches
    /// it once, because the second write finds value equal to the current state and does nothing.
    /// Setting false on an entity that lacks the flag is skipped the same way. That matters because
    /// Entitas RemoveComponent throws for an index the entity does not have.
    /// </summary>
    public bool isAddStarsPhaseFinish {
        get { return HasComponent(MetaGameComponentsLookup.AddStarsPhaseFinish); }
        set {
            if (value != isAddStarsPhaseFinish) {
                var index = MetaGameComponentsLookup.AddStarsPhaseFinish;
                if (value) {
                    // The pool for this index holds instances removed earlier from entities of
                    // this context. When its Count is above 0 one is reused; otherwise the shared
                    // static instance is used, so setting the flag never allocates.
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : addStarsPhaseFinishComponent;

                    // Raises the added event right away, so groups matching this flag pick up the
                    // entity before the setter returns.
                    AddComponent(index, component);
                } else {
                    // The removed instance, possibly the shared static one, is pushed into the
                    // pool, where a later Pop hands it out again.
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Casts whatever occupies the Animation index. Entitas GetComponent throws when the index is
    /// empty, so callers test hasAnimation first.
    /// </summary>
    public Priravex.BSM.AnimationComponent animation { get { return (Priravex.BSM.AnimationComponent)GetComponent(MetaGameComponentsLookup.Animation); } }

    public bool hasAnimation { get { return HasComponent(MetaGameComponentsLookup.Animation); } }

    /// <summary>
    /// CreateComponent pops a pooled AnimationComponent if there is one and only otherwise builds a
    /// new one. A reused instance can still carry an earlier string until the next line overwrites
    /// it. AddComponent throws if Animation is already present; ReplaceAnimation covers that case.
    /// </summary>
    public void AddAnimation(string newAnimation) {
        var index = MetaGameComponentsLookup.Animation;
        var component = CreateComponent<Priravex.BSM.AnimationComponent>(index);
        component.animation = newAnimation;
        AddComponent(index, component);
    }

    /// <summary>
    /// Works whether or not Animation is present, because ReplaceComponent adds when the index is
    /// empty. When it is filled, the fresh instance takes its place, the old one returns to the
    /// pool and the replaced event fires. Any reference held to the old component may later be
    /// handed to another entity by the pool.
    /// </summary>
    public void ReplaceAnimation(string newAnimation) {
        var index = MetaGameComponentsLookup.Animation;
        var component = CreateComponent<Priravex.BSM.AnimationComponent>(index);
        component.animation = newAnimation;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws when the entity has no Animation, so callers that are not sure guard with
    /// hasAnimation.
    /// </summary>
    public void RemoveAnimation() {
        RemoveComponent(MetaGameComponentsLookup.Animation);
    }

    /// <summary>
    /// Same access rule as the other getters: check hasAnimator first, since reading an empty index
    /// throws.
    /// </summary>
    public Priravex.BSM.AnimatorComponent animator { get { return (Priravex.BSM.AnimatorComponent)GetComponent(MetaGameComponentsLookup.Animator); } }

    public bool hasAnimator { get { return HasComponent(MetaGameComponentsLookup.Animator); } }

    /// <summary>
    /// The controller reference is stored exactly as passed; nothing here checks it or calls it.
    /// </summary>
    public void AddAnimator(Priravex.QUASALOR.IAnimatorController newInstance) {
        var index = MetaGameComponentsLookup.Animator;
        var component = CreateComponent<Priravex.BSM.AnimatorComponent>(index);
        component.instance = newInstance;
        AddComponent(index, component);
    }

    /// <summary>
    /// Swapping the controller this way raises a replaced event rather than a remove followed by an
    /// add. Systems that react to Animator therefore see one change.
    /// </summary>
    public void ReplaceAnimator(Priravex.QUASALOR.IAnimatorController newInstance) {
        var index = MetaGameComponentsLookup.Animator;
        var component = CreateComponent<Priravex.BSM.AnimatorComponent>(index);
        component.instance = newInstance;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// The pooled component keeps its controller reference until it is reused and overwritten by a
    /// later Add or Replace.
    /// </summary>
    public void RemoveAnimator() {
        RemoveComponent(MetaGameComponentsLookup.Animator);
    }

    /// <summary>
    /// The asset name is read from the component directly; an entity without Asset throws here.
    /// </summary>
    public Priravex.BSM.AssetComponent asset { get { return (Priravex.BSM.AssetComponent)GetComponent(MetaGameComponentsLookup.Asset); } }

    public bool hasAsset { get { return HasComponent(MetaGameComponentsLookup.Asset); } }

    /// <summary>
    /// Fails if the entity already holds an Asset. To change the name on an entity that may have
    /// one, call ReplaceAsset.
    /// </summary>
    public void AddAsset(string newName) {
        var index = MetaGameComponentsLookup.Asset;
        var component = CreateComponent<Priravex.BSM.AssetComponent>(index);
        component.name = newName;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replacing with the same name still installs a new component instance and fires the replaced
    /// event; there is no comparison with the current name.
    /// </summary>
    public void ReplaceAsset(string newName) {
        var index = MetaGameComponentsLookup.Asset;
        var component = CreateComponent<Priravex.BSM.AssetComponent>(index);
        component.name = newName;
        ReplaceComponent(index, component);
    }

    public void RemoveAsset() {
        RemoveComponent(MetaGameComponentsLookup.Asset);
    }

    /// <summary>
    /// Holds a link to another MetaGameEntity of the same context. Nothing in this class follows or
    /// updates that link when the linked entity changes or is destroyed.
    /// </summary>
    public Priravex.BSM.AttachedComponent attached { get { return (Priravex.BSM.AttachedComponent)GetComponent(MetaGameComponentsLookup.Attached); } }

    public bool hasAttached { get { return HasComponent(MetaGameComponentsLookup.Attached); } }

    /// <summary>
    /// The linked entity is stored as a plain reference; passing null stores null.
    /// </summary>
    public void AddAttached(MetaGameEntity newEntity) {
        var index = MetaGameComponentsLookup.Attached;
        var component = CreateComponent<Priravex.BSM.AttachedComponent>(index);
        component.entity = newEntity;
        AddComponent(index, component);
    }

    /// <summary>
    /// Relinks to a different entity in one step; the previous AttachedComponent goes to the pool.
    /// </summary>
    public void ReplaceAttached(MetaGameEntity newEntity) {
        var index = MetaGameComponentsLookup.Attached;
        var component = CreateComponent<Priravex.BSM.AttachedComponent>(index);
        component.entity = newEntity;
        ReplaceComponent(index, component);
    }

    public void RemoveAttached() {
        RemoveComponent(MetaGameComponentsLookup.Attached);
    }

    /// <summary>
    /// Shared fallback instance for the Cell flag; the setter attaches it only when the Cell pool
    /// is empty.
    /// </summary>
    static readonly Priravex.BSM.CellComponent cellComponent = new Priravex.BSM.CellComponent();

    /// <summary>
    /// Presence-only marker. Toggling it true and then false leaves the entity as before, apart
    /// from the added and removed events that fired on the way.
    /// </summary>
    public bool isCell {
        get { return HasComponent(MetaGameComponentsLookup.Cell); }
        set {
            if (value != isCell) {
                var index = MetaGameComponentsLookup.Cell;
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

	/// <summary>
	/// Fallback instance for the ChangeLevelPhaseFinish flag from the Priravex.QUASALOR namespace.
	/// </summary>
	static readonly Priravex.QUASALOR.ChangeLevelPhaseFinishComponent changeLevelPhaseFinishComponent = new Priravex.QUASALOR.ChangeLevelPhaseFinishComponent();

    /// <summary>
    /// Same guarded toggle as the other flags: a write equal to the current state is ignored, so
    /// repeated sets raise no extra events.
    /// </summary>
    public bool isChangeLevelPhaseFinish {
        get { return HasComponent(MetaGameComponentsLookup.ChangeLevelPhaseFinish); }
        set {
            if (value != isChangeLevelPhaseFinish) {
                var index = MetaGameComponentsLookup.ChangeLevelPhaseFinish;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : changeLevelPhaseFinishComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Shared fallback for the ChangePlace flag, used when no pooled instance is waiting.
    /// </summary>
    static readonly Priravex.BSM.ChangePlaceComponent changePlaceComponent = new Priravex.BSM.ChangePlaceComponent();

    /// <summary>
    /// Writing true while the flag is already present does nothing, so this setter cannot throw for
    /// a duplicate add.
    /// </summary>
    public bool isChangePlace {
        get { return HasComponent(MetaGameComponentsLookup.ChangePlace); }
        set {
            if (value != isChangePlace) {
                var index = MetaGameComponentsLookup.ChangePlace;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : changePlaceComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Shared fallback for the Consumed flag.
    /// </summary>
    static readonly Priravex.BSM.ConsumedComponent consumedComponent = new Priravex.BSM.ConsumedComponent();

    /// <summary>
    /// Presence of the Consumed index is the whole state; there is no data to read back.
    /// </summary>
    public bool isConsumed {
        get { return HasComponent(MetaGameComponentsLookup.Consumed); }
        set {
            if (value != isConsumed) {
                var index = MetaGameComponentsLookup.Consumed;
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
    /// Returns the component holding the float; read delay.value only after hasDelay is true.
    /// </summary>
    public Priravex.BSM.DelayComponent delay { get { return (Priravex.BSM.DelayComponent)GetComponent(MetaGameComponentsLookup.Delay); } }

    public bool hasDelay { get { return HasComponent(MetaGameComponentsLookup.Delay); } }

    /// <summary>
    /// The float goes in unchecked, so zero or negative values are stored as given.
    /// </summary>
    public void AddDelay(float newValue) {
        var index = MetaGameComponentsLookup.Delay;
        var component = CreateComponent<Priravex.BSM.DelayComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// For example, ReplaceDelay(0.5f) on an entity whose Delay holds 2 installs a fresh component
    /// holding 0.5 and pools the one holding 2. On an entity with no Delay it simply adds it.
    /// </summary>
    public void ReplaceDelay(float newValue) {
        var index = MetaGameComponentsLookup.Delay;
        var component = CreateComponent<Priravex.BSM.DelayComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveDelay() {
        RemoveComponent(MetaGameComponentsLookup.Delay);
    }

    /// <summary>
    /// Shared fallback for the Destroyed flag.
    /// </summary>
    static readonly Priravex.BSM.DestroyedComponent destroyedComponent = new Priravex.BSM.DestroyedComponent();

    /// <summary>
    /// Setting this only attaches a marker component. The setter never calls Destroy on the entity,
    /// so the entity stays in its context until something else acts on the marker.
    /// </summary>
    public bool isDestroyed {
        get { return HasComponent(MetaGameComponentsLookup.Destroyed); }
        set {
            if (value != isDestroyed) {
                var index = MetaGameComponentsLookup.Destroyed;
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
    /// The getter exposes the stored Vector3 through the component's value field.
    /// </summary>
    public Priravex.BSM.DirectionComponent direction { get { return (Priravex.BSM.DirectionComponent)GetComponent(MetaGameComponentsLookup.Direction); } }

    public bool hasDirection { get { return HasComponent(MetaGameComponentsLookup.Direction); } }

    /// <summary>
    /// Vector3 is a struct, so the component keeps a copy. Changing the caller's variable
    /// afterwards does not alter the stored direction.
    /// </summary>
    public void AddDirection(Vector3 newValue) {
        var index = MetaGameComponentsLookup.Direction;
        var component = CreateComponent<Priravex.BSM.DirectionComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replacement fires a replaced event even when the new vector equals the old one.
    /// </summary>
    public void ReplaceDirection(Vector3 newValue) {
        var index = MetaGameComponentsLookup.Direction;
        var component = CreateComponent<Priravex.BSM.DirectionComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveDirection() {
        RemoveComponent(MetaGameComponentsLookup.Direction);
    }

    /// <summary>
    /// Exposes grid, map and the two row and column counts together; read them only after hasGrid.
    /// </summary>
    public Priravex.BSM.GridComponent grid { get { return (Priravex.BSM.GridComponent)GetComponent(MetaGameComponentsLookup.Grid); } }

    public bool hasGrid { get { return HasComponent(MetaGameComponentsLookup.Grid); } }

    /// <summary>
    /// The four values are set together on one component. The grid and the map are kept as the
    /// references passed in. The realRows and realColumns counts are stored beside them and never
    /// compared with the grid here, so they match only if the caller passes matching values.
    /// </summary>
    public void AddGrid(Gamelogic.Grids2.Grid2<Priravex.BSM.MetaGameCell> newGrid, Gamelogic.Grids2.GridMap<Gamelogic.Grids2.GridPoint2> newMap, int newRealRows, int newRealColumns) {
        var index = MetaGameComponentsLookup.Grid;
        var component = CreateComponent<Priravex.BSM.GridComponent>(index);
        component.grid = newGrid;
        component.map = newMap;
        component.realRows = newRealRows;
        component.realColumns = newRealColumns;
        AddComponent(index, component);
    }

    /// <summary>
    /// All four fields are rewritten because a pooled GridComponent could still hold another
    /// entity's grid and counts. For example, ReplaceGrid(g, m, 5, 7) leaves exactly g, m, 5 and 7
    /// on the entity.
    /// </summary>
    public void ReplaceGrid(Gamelogic.Grids2.Grid2<Priravex.BSM.MetaGameCell> newGrid, Gamelogic.Grids2.GridMap<Gamelogic.Grids2.GridPoint2> newMap, int newRealRows, int newRealColumns) {
        var index = MetaGameComponentsLookup.Grid;
        var component = CreateComponent<Priravex.BSM.GridComponent>(index);
        component.grid = newGrid;
        component.map = newMap;
        component.realRows = newRealRows;
        component.realColumns = newRealColumns;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// The grid and map references stay inside the pooled component until a later CreateComponent
    /// reuses and overwrites it.
    /// </summary>
    public void RemoveGrid() {
        RemoveComponent(MetaGameComponentsLookup.Grid);
    }

    /// <summary>
    /// Gives access to the item entity and the skin id carried by this request component.
    /// </summary>
    public Priravex.BSM.ItemChangeSkinComponent itemChangeSkin { get { return (Priravex.BSM.ItemChangeSkinComponent)GetComponent(MetaGameComponentsLookup.ItemChangeSkin); } }

    public bool hasItemChangeSkin { get { return HasComponent(MetaGameComponentsLookup.ItemChangeSkin); } }

    /// <summary>
    /// Pairs another item entity with a skin id string. Neither is checked against the item's own
    /// Item or Skin components here.
    /// </summary>
    public void AddItemChangeSkin(MetaGameEntity newItem, string newSkinId) {
        var index = MetaGameComponentsLookup.ItemChangeSkin;
        var component = CreateComponent<Priravex.BSM.ItemChangeSkinComponent>(index);
        component.item = newItem;
        component.skinId = newSkinId;
        AddComponent(index, component);
    }

    /// <summary>
    /// Both fields are written every time, so a pooled instance never keeps a stale item or skin
    /// id.
    /// </summary>
    public void ReplaceItemChangeSkin(MetaGameEntity newItem, string newSkinId) {
        var index = MetaGameComponentsLookup.ItemChangeSkin;
        var component = CreateComponent<Priravex.BSM.ItemChangeSkinComponent>(index);
        component.item = newItem;
        component.skinId = newSkinId;
        ReplaceComponent(index, component);
    }

    public void RemoveItemChangeSkin() {
        RemoveComponent(MetaGameComponentsLookup.ItemChangeSkin);
    }

    /// <summary>
    /// Throws on entities without Item, so test hasItem before reading id, tier, skinId or
    /// dimensions.
    /// </summary>
    public Priravex.BSM.ItemComponent item { get { return (Priravex.BSM.ItemComponent)GetComponent(MetaGameComponentsLookup.Item); } }

    public bool hasItem { get { return HasComponent(MetaGameComponentsLookup.Item); } }

    /// <summary>
    /// Stores the id, tier and skin id strings and the dimensions as given. No validation happens,
    /// so empty or null strings are stored unchanged.
    /// </summary>
    public void AddItem(string newId, string newTier, string newSkinId, Gamelogic.Grids2.GridPoint2 newDimensions) {
        var index = MetaGameComponentsLookup.Item;
        var component = CreateComponent<Priravex.BSM.ItemComponent>(index);
        component.id = newId;
        component.tier = newTier;
        component.skinId = newSkinId;
        component.dimensions = newDimensions;
        AddComponent(index, component);
    }

    /// <summary>
    /// Overwrites all four fields of the instance taken from the pool before ReplaceComponent
    /// installs it.
    /// </summary>
    public void ReplaceItem(string newId, string newTier, string newSkinId, Gamelogic.Grids2.GridPoint2 newDimensions) {
        var index = MetaGameComponentsLookup.Item;
        var component = CreateComponent<Priravex.BSM.ItemComponent>(index);
        component.id = newId;
        component.tier = newTier;
        component.skinId = newSkinId;
        component.dimensions = newDimensions;
        ReplaceComponent(index, component);
    }

    public void RemoveItem() {
        RemoveComponent(MetaGameComponentsLookup.Item);
    }

    /// <summary>
    /// Holds the id, the position and the view controller handed over at creation time.
    /// </summary>
    public Priravex.BSM.ItemInitializeComponent itemInitialize { get { return (Priravex.BSM.ItemInitializeComponent)GetComponent(MetaGameComponentsLookup.ItemInitialize); } }

    public bool hasItemInitialize { get { return HasComponent(MetaGameComponentsLookup.ItemInitialize); } }

    /// <summary>
    /// The view reference is kept as given, and the position is copied as a Vector3 value.
    /// </summary>
    public void AddItemInitialize(string newId, Vector3 newPosition, Priravex.QUASALOR.IViewController newView) {
        var index = MetaGameComponentsLookup.ItemInitialize;
        var component = CreateComponent<Priravex.BSM.ItemInitializeComponent>(index);
        component.id = newId;
        component.position = newPosition;
        component.view = newView;
        AddComponent(index, component);
    }

    /// <summary>
    /// Switching the view through Replace leaves the previous view referenced only by the pooled
    /// old component.
    /// </summary>
    public void ReplaceItemInitialize(string newId, Vector3 newPosition, Priravex.QUASALOR.IViewController newView) {
        var index = MetaGameComponentsLookup.ItemInitialize;
        var component = CreateComponent<Priravex.BSM.ItemInitializeComponent>(index);
        component.id = newId;
        component.position = newPosition;
        component.view = newView;
        ReplaceComponent(index, component);
    }

    public void RemoveItemInitialize() {
        RemoveComponent(MetaGameComponentsLookup.ItemInitialize);
    }

    /// <summary>
    /// Read item and itemId only after hasItemPendingUnlockCheck; an empty index throws on access.
    /// </summary>
    public Priravex.BSM.ItemPendingUnlockCheckComponent itemPendingUnlockCheck { get { return (Priravex.BSM.ItemPendingUnlockCheckComponent)GetComponent(MetaGameComponentsLookup.ItemPendingUnlockCheck); } }

    public bool hasItemPendingUnlockCheck { get { return HasComponent(MetaGameComponentsLookup.ItemPendingUnlockCheck); } }

    /// <summary>
    /// Keeps both an entity reference and an id string. They are stored independently and never
    /// compared here, so a caller can pass an id that differs from the entity's Item id.
    /// </summary>
    public void AddItemPendingUnlockCheck(MetaGameEntity newItem, string newItemId) {
        var index = MetaGameComponentsLookup.ItemPendingUnlockCheck;
        var component = CreateComponent<Priravex.BSM.ItemPendingUnlockCheckComponent>(index);
        component.item = newItem;
        component.itemId = newItemId;
        AddComponent(index, component);
    }

    public void ReplaceItemPendingUnlockCheck(MetaGameEntity newItem, string newItemId) {
        var index = MetaGameComponentsLookup.ItemPendingUnlockCheck;
        var component = CreateComponent<Priravex.BSM.ItemPendingUnlockCheckComponent>(index);
        component.item = newItem;
        component.itemId = newItemId;
        ReplaceComponent(index, component);
    }

    public void RemoveItemPendingUnlockCheck() {
        RemoveComponent(MetaGameComponentsLookup.ItemPendingUnlockCheck);
    }

    /// <summary>
    /// Carries six values: the item entity, tier, skin id, player id, a float time to unlock and a
    /// long time stamp.
    /// </summary>
    public Priravex.BSM.ItemPendingUnlockComponent itemPendingUnlock { get { return (Priravex.BSM.ItemPendingUnlockComponent)GetComponent(MetaGameComponentsLookup.ItemPendingUnlock); } }

    public bool hasItemPendingUnlock { get { return HasComponent(MetaGameComponentsLookup.ItemPendingUnlock); } }

    /// <summary>
    /// Compared with PendingUnlock further down, this adds the item entity, tier and skin. Both
    /// keep the time as a float together with a long stamp and never convert one into the other
    /// here.
    /// </summary>
    public void AddItemPendingUnlock(MetaGameEntity newItem, string newTier, string newSkinId, string newPlayerId, float newTimeToUnlock, long newTimeStamp) {
        var index = MetaGameComponentsLookup.ItemPendingUnlock;
        var component = CreateComponent<Priravex.BSM.ItemPendingUnlockComponent>(index);
        component.item = newItem;
        component.tier = newTier;
        component.skinId = newSkinId;
        component.playerId = newPlayerId;
        component.timeToUnlock = newTimeToUnlock;
        component.timeStamp = newTimeStamp;
        AddComponent(index, component);
    }

    /// <summary>
    /// Each of the six fields is written again. A pooled instance would otherwise keep the item,
    /// player id or times of whichever entity used it last.
    /// </summary>
    public void ReplaceItemPendingUnlock(MetaGameEntity newItem, string newTier, string newSkinId, string newPlayerId, float newTimeToUnlock, long newTimeStamp) {
        var index = MetaGameComponentsLookup.ItemPendingUnlock;
        var component = CreateComponent<Priravex.BSM.ItemPendingUnlockComponent>(index);
        component.item = newItem;
        component.tier = newTier;
        component.skinId = newSkinId;
        component.playerId = newPlayerId;
        component.timeToUnlock = newTimeToUnlock;
        component.timeStamp = newTimeStamp;
        ReplaceComponent(index, component);
    }

    public void RemoveItemPendingUnlock() {
        RemoveComponent(MetaGameComponentsLookup.ItemPendingUnlock);
    }

    /// <summary>
    /// Exposes the item entity and the selection bool together.
    /// </summary>
    public Priravex.BSM.ItemSelectComponent itemSelect { get { return (Priravex.BSM.ItemSelectComponent)GetComponent(MetaGameComponentsLookup.ItemSelect); } }

    public bool hasItemSelect { get { return HasComponent(MetaGameComponentsLookup.ItemSelect); } }

    /// <summary>
    /// The bool travels inside the component, so AddItemSelect(item, false) still attaches the
    /// component. Whether the component is present says nothing about the stored bool.
    /// </summary>
    public void AddItemSelect(MetaGameEntity newItem, bool newValue) {
        var index = MetaGameComponentsLookup.ItemSelect;
        var component = CreateComponent<Priravex.BSM.ItemSelectComponent>(index);
        component.item = newItem;
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Flipping only the bool still goes through a full replacement with a fresh component and a
    /// replaced event.
    /// </summary>
    public void ReplaceItemSelect(MetaGameEntity newItem, bool newValue) {
        var index = MetaGameComponentsLookup.ItemSelect;
        var component = CreateComponent<Priravex.BSM.ItemSelectComponent>(index);
        component.item = newItem;
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveItemSelect() {
        RemoveComponent(MetaGameComponentsLookup.ItemSelect);
    }

    /// <summary>
    /// The state is read from the component as a Priravex.BSM.PlayerItemState value.
    /// </summary>
    public Priravex.BSM.ItemStateComponent itemState { get { return (Priravex.BSM.ItemStateComponent)GetComponent(MetaGameComponentsLookup.ItemState); } }

    public bool hasItemState { get { return HasComponent(MetaGameComponentsLookup.ItemState); } }

    /// <summary>
    /// Throws if ItemState is already attached; state changes go through ReplaceItemState.
    /// </summary>
    public void AddItemState(Priravex.BSM.PlayerItemState newState) {
        var index = MetaGameComponentsLookup.ItemState;
        var component = CreateComponent<Priravex.BSM.ItemStateComponent>(index);
        component.state = newState;
        AddComponent(index, component);
    }

    /// <summary>
    /// Each state change here installs a new component instance and raises one replaced event.
    /// </summary>
    public void ReplaceItemState(Priravex.BSM.PlayerItemState newState) {
        var index = MetaGameComponentsLookup.ItemState;
        var component = CreateComponent<Priravex.BSM.ItemStateComponent>(index);
        component.state = newState;
        ReplaceComponent(index, component);
    }

    public void RemoveItemState() {
        RemoveComponent(MetaGameComponentsLookup.ItemState);
    }

    /// <summary>
    /// Holds the item entity with a target tier and skin id.
    /// </summary>
    public Priravex.BSM.ItemUpgradeComponent itemUpgrade { get { return (Priravex.BSM.ItemUpgradeComponent)GetComponent(MetaGameComponentsLookup.ItemUpgrade); } }

    public bool hasItemUpgrade { get { return HasComponent(MetaGameComponentsLookup.ItemUpgrade); } }

    /// <summary>
    /// Same three fields as ItemUpgradeStart below; the two differ only by the index they occupy,
    /// so each has its own add and remove events.
    /// </summary>
    public void AddItemUpgrade(MetaGameEntity newItem, string newTier, string newSkinId) {
        var index = MetaGameComponentsLookup.ItemUpgrade;
        var component = CreateComponent<Priravex.BSM.ItemUpgradeComponent>(index);
        component.item = newItem;
        component.tier = newTier;
        component.skinId = newSkinId;
        AddComponent(index, component);
    }

    public void ReplaceItemUpgrade(MetaGameEntity newItem, string newTier, string newSkinId) {
        var index = MetaGameComponentsLookup.ItemUpgrade;
        var component = CreateComponent<Priravex.BSM.ItemUpgradeComponent>(index);
        component.item = newItem;
        component.tier = newTier;
        component.skinId = newSkinId;
        ReplaceComponent(index, component);
    }

    public void RemoveItemUpgrade() {
        RemoveComponent(MetaGameComponentsLookup.ItemUpgrade);
    }

    /// <summary>
    /// The stored pendingUnlock field is a MetaGameEntity reference, not a PendingUnlockComponent.
    /// </summary>
    public Priravex.BSM.ItemUpgradeFinishComponent itemUpgradeFinish { get { return (Priravex.BSM.ItemUpgradeFinishComponent)GetComponent(MetaGameComponentsLookup.ItemUpgradeFinish); } }

    public bool hasItemUpgradeFinish { get { return HasComponent(MetaGameComponentsLookup.ItemUpgradeFinish); } }

    /// <summary>
    /// Links this finish marker to an entity by reference only; nothing here reads that entity's
    /// components.
    /// </summary>
    public void AddItemUpgradeFinish(MetaGameEntity newPendingUnlock) {
        var index = MetaGameComponentsLookup.ItemUpgradeFinish;
        var component = CreateComponent<Priravex.BSM.ItemUpgradeFinishComponent>(index);
        component.pendingUnlock = newPendingUnlock;
        AddComponent(index, component);
    }

    public void ReplaceItemUpgradeFinish(MetaGameEntity newPendingUnlock) {
        var index = MetaGameComponentsLookup.ItemUpgradeFinish;
        var component = CreateComponent<Priravex.BSM.ItemUpgradeFinishComponent>(index);
        component.pendingUnlock = newPendingUnlock;
        ReplaceComponent(index, component);
    }

    public void RemoveItemUpgradeFinish() {
        RemoveComponent(MetaGameComponentsLookup.ItemUpgradeFinish);
    }

    /// <summary>
    /// Read item, tier and skinId only after checking hasItemUpgradeStart.
    /// </summary>
    public Priravex.BSM.ItemUpgradeStartComponent itemUpgradeStart { get { return (Priravex.BSM.ItemUpgradeStartComponent)GetComponent(MetaGameComponentsLookup.ItemUpgradeStart); } }

    public bool hasItemUpgradeStart { get { return HasComponent(MetaGameComponentsLookup.ItemUpgradeStart); } }

    /// <summary>
    /// Adding fails if an ItemUpgradeStart is already present on this entity.
    /// </summary>
    public void AddItemUpgradeStart(MetaGameEntity newItem, string newTier, string newSkinId) {
        var index = MetaGameComponentsLookup.ItemUpgradeStart;
        var component = CreateComponent<Priravex.BSM.ItemUpgradeStartComponent>(index);
        component.item = newItem;
        component.tier = newTier;
        component.skinId = newSkinId;
        AddComponent(index, component);
    }

    public void ReplaceItemUpgradeStart(MetaGameEntity newItem, string newTier, string newSkinId) {
        var index = MetaGameComponentsLookup.ItemUpgradeStart;
        var component = CreateComponent<Priravex.BSM.ItemUpgradeStartComponent>(index);
        component.item = newItem;
        component.tier = newTier;
        component.skinId = newSkinId;
        ReplaceComponent(index, component);
    }

    public void RemoveItemUpgradeStart() {
        RemoveComponent(MetaGameComponentsLookup.ItemUpgradeStart);
    }

    /// <summary>
    /// Exposes the game mode id string this start component was created with.
    /// </summary>
    public Priravex.BSM.MetaGameModeStartComponent metaGameModeStart { get { return (Priravex.BSM.MetaGameModeStartComponent)GetComponent(MetaGameComponentsLookup.MetaGameModeStart); } }

    public bool hasMetaGameModeStart { get { return HasComponent(MetaGameComponentsLookup.MetaGameModeStart); } }

    /// <summary>
    /// The id string is stored without checks; an empty string is attached like any other.
    /// </summary>
    public void AddMetaGameModeStart(string newGameModeId) {
        var index = MetaGameComponentsLookup.MetaGameModeStart;
        var component = CreateComponent<Priravex.BSM.MetaGameModeStartComponent>(index);
        component.gameModeId = newGameModeId;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replacing raises a replaced event even if the same game mode id is passed again.
    /// </summary>
    public void ReplaceMetaGameModeStart(string newGameModeId) {
        var index = MetaGameComponentsLookup.MetaGameModeStart;
        var component = CreateComponent<Priravex.BSM.MetaGameModeStartComponent>(index);
        component.gameModeId = newGameModeId;
        ReplaceComponent(index, component);
    }

    public void RemoveMetaGameModeStart() {
        RemoveComponent(MetaGameComponentsLookup.MetaGameModeStart);
    }

    /// <summary>
    /// Shared fallback instance for the MissionChecker flag, which lives in the Priravex.QUASALOR
    /// namespace.
    /// </summary>
    static readonly Priravex.QUASALOR.MissionCheckerComponent missionCheckerComponent = new Priravex.QUASALOR.MissionCheckerComponent();

    /// <summary>
    /// Guarded toggle like the other flags; only a change of state reaches AddComponent or
    /// RemoveComponent.
    /// </summary>
    public bool isMissionChecker {
        get { return HasComponent(MetaGameComponentsLookup.MissionChecker); }
        set {
            if (value != isMissionChecker) {
                var index = MetaGameComponentsLookup.MissionChecker;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : missionCheckerComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Shared fallback for the Movable flag.
    /// </summary>
    static readonly Priravex.BSM.MovableComponent movableComponent = new Priravex.BSM.MovableComponent();

    /// <summary>
    /// Clearing the flag pushes its instance into the Movable pool for the next entity that sets
    /// it.
    /// </summary>
    public bool isMovable {
        get { return HasComponent(MetaGameComponentsLookup.Movable); }
        set {
            if (value != isMovable) {
                var index = MetaGameComponentsLookup.Movable;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : movableComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Read position only after hasNPCInitialize is true.
    /// </summary>
    public Priravex.BSM.NPCInitializeComponent nPCInitialize { get { return (Priravex.BSM.NPCInitializeComponent)GetComponent(MetaGameComponentsLookup.NPCInitialize); } }

    public bool hasNPCInitialize { get { return HasComponent(MetaGameComponentsLookup.NPCInitialize); } }

    /// <summary>
    /// Stores a copy of the start position; later changes to the caller's vector are not seen.
    /// </summary>
    public void AddNPCInitialize(Vector3 newPosition) {
        var index = MetaGameComponentsLookup.NPCInitialize;
        var component = CreateComponent<Priravex.BSM.NPCInitializeComponent>(index);
        component.position = newPosition;
        AddComponent(index, component);
    }

    public void ReplaceNPCInitialize(Vector3 newPosition) {
        var index = MetaGameComponentsLookup.NPCInitialize;
        var component = CreateComponent<Priravex.BSM.NPCInitializeComponent>(index);
        component.position = newPosition;
        ReplaceComponent(index, component);
    }

    public void RemoveNPCInitialize() {
        RemoveComponent(MetaGameComponentsLookup.NPCInitialize);
    }

    /// <summary>
    /// Holds a velocity float and a target vector. This is separate from the Velocity component
    /// further down, and nothing here keeps the two in step.
    /// </summary>
    public Priravex.BSM.NPCMoveComponent nPCMove { get { return (Priravex.BSM.NPCMoveComponent)GetComponent(MetaGameComponentsLookup.NPCMove); } }

    public bool hasNPCMove { get { return HasComponent(MetaGameComponentsLookup.NPCMove); } }

    /// <summary>
    /// Both values are written before the component is attached, so systems reacting to the add see
    /// a complete move request.
    /// </summary>
    public void AddNPCMove(float newVelocity, Vector3 newTarget) {
        var index = MetaGameComponentsLookup.NPCMove;
        var component = CreateComponent<Priravex.BSM.NPCMoveComponent>(index);
        component.velocity = newVelocity;
        component.target = newTarget;
        AddComponent(index, component);
    }

    /// <summary>
    /// Retargeting through Replace keeps the entity in groups that match NPCMove, because the index
    /// never becomes empty.
    /// </summary>
    public void ReplaceNPCMove(float newVelocity, Vector3 newTarget) {
        var index = MetaGameComponentsLookup.NPCMove;
        var component = CreateComponent<Priravex.BSM.NPCMoveComponent>(index);
        component.velocity = newVelocity;
        component.target = newTarget;
        ReplaceComponent(index, component);
    }

    public void RemoveNPCMove() {
        RemoveComponent(MetaGameComponentsLookup.NPCMove);
    }

    /// <summary>
    /// Shared fallback for the NP flag.
    /// </summary>
    static readonly Priravex.BSM.NPComponent nPComponent = new Priravex.BSM.NPComponent();

    /// <summary>
    /// Same toggle rules as the other flags: true attaches, false detaches, and an unchanged value
    /// does nothing.
    /// </summary>
    public bool isNP {
        get { return HasComponent(MetaGameComponentsLookup.NP); }
        set {
            if (value != isNP) {
                var index = MetaGameComponentsLookup.NP;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : nPComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Exposes the parent view controller through value.
    /// </summary>
    public Priravex.BSM.ParentComponent parent { get { return (Priravex.BSM.ParentComponent)GetComponent(MetaGameComponentsLookup.Parent); } }

    public bool hasParent { get { return HasComponent(MetaGameComponentsLookup.Parent); } }

    /// <summary>
    /// Stores the IViewController reference as given, without any null check.
    /// </summary>
    public void AddParent(Priravex.QUASALOR.IViewController newValue) {
        var index = MetaGameComponentsLookup.Parent;
        var component = CreateComponent<Priravex.BSM.ParentComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceParent(Priravex.QUASALOR.IViewController newValue) {
        var index = MetaGameComponentsLookup.Parent;
        var component = CreateComponent<Priravex.BSM.ParentComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveParent() {
        RemoveComponent(MetaGameComponentsLookup.Parent);
    }

    /// <summary>
    /// Holds a player id, a float time to unlock and a long time stamp.
    /// </summary>
    public Priravex.BSM.PendingUnlockComponent pendingUnlock { get { return (Priravex.BSM.PendingUnlockComponent)GetComponent(MetaGameComponentsLookup.PendingUnlock); } }

    public bool hasPendingUnlock { get { return HasComponent(MetaGameComponentsLookup.PendingUnlock); } }

    /// <summary>
    /// The three values are stored unvalidated; a negative or zero time goes in as passed.
    /// </summary>
    public void AddPendingUnlock(string newPlayerId, float newTimeToUnlock, long newTimeStamp) {
        var index = MetaGameComponentsLookup.PendingUnlock;
        var component = CreateComponent<Priravex.BSM.PendingUnlockComponent>(index);
        component.playerId = newPlayerId;
        component.timeToUnlock = newTimeToUnlock;
        component.timeStamp = newTimeStamp;
        AddComponent(index, component);
    }

    /// <summary>
    /// All three fields are reset on the pooled instance, so no earlier player id survives the
    /// replacement.
    /// </summary>
    public void ReplacePendingUnlock(string newPlayerId, float newTimeToUnlock, long newTimeStamp) {
        var index = MetaGameComponentsLookup.PendingUnlock;
        var component = CreateComponent<Priravex.BSM.PendingUnlockComponent>(index);
        component.playerId = newPlayerId;
        component.timeToUnlock = newTimeToUnlock;
        component.timeStamp = newTimeStamp;
        ReplaceComponent(index, component);
    }

    public void RemovePendingUnlock() {
        RemoveComponent(MetaGameComponentsLookup.PendingUnlock);
    }

    /// <summary>
    /// Carries a target position and the item entity to add.
    /// </summary>
    public Priravex.BSM.PlaceAddItemComponent placeAddItem { get { return (Priravex.BSM.PlaceAddItemComponent)GetComponent(MetaGameComponentsLookup.PlaceAddItem); } }

    public bool hasPlaceAddItem { get { return HasComponent(MetaGameComponentsLookup.PlaceAddItem); } }

    /// <summary>
    /// Attaching a second PlaceAddItem while one is present throws; queue a new request with
    /// ReplacePlaceAddItem instead.
    /// </summary>
    public void AddPlaceAddItem(Vector3 newPosition, MetaGameEntity newItem) {
        var index = MetaGameComponentsLookup.PlaceAddItem;
        var component = CreateComponent<Priravex.BSM.PlaceAddItemComponent>(index);
        component.position = newPosition;
        component.item = newItem;
        AddComponent(index, component);
    }

    public void ReplacePlaceAddItem(Vector3 newPosition, MetaGameEntity newItem) {
        var index = MetaGameComponentsLookup.PlaceAddItem;
        var component = CreateComponent<Priravex.BSM.PlaceAddItemComponent>(index);
        component.position = newPosition;
        component.item = newItem;
        ReplaceComponent(index, component);
    }

    public void RemovePlaceAddItem() {
        RemoveComponent(MetaGameComponentsLookup.PlaceAddItem);
    }

    /// <summary>
    /// Exposes the trigger string through trigger.
    /// </summary>
    public Priravex.BSM.PlaceAnimateComponent placeAnimate { get { return (Priravex.BSM.PlaceAnimateComponent)GetComponent(MetaGameComponentsLookup.PlaceAnimate); } }

    public bool hasPlaceAnimate { get { return HasComponent(MetaGameComponentsLookup.PlaceAnimate); } }

    /// <summary>
    /// The trigger is a plain string and is not checked against any animator here.
    /// </summary>
    public void AddPlaceAnimate(string newTrigger) {
        var index = MetaGameComponentsLookup.PlaceAnimate;
        var component = CreateComponent<Priravex.BSM.PlaceAnimateComponent>(index);
        component.trigger = newTrigger;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replace fires the replaced event every time, so reactive systems see a repeated trigger of
    /// the same name as a new change.
    /// </summary>
    public void ReplacePlaceAnimate(string newTrigger) {
        var index = MetaGameComponentsLookup.PlaceAnimate;
        var component = CreateComponent<Priravex.BSM.PlaceAnimateComponent>(index);
        component.trigger = newTrigger;
        ReplaceComponent(index, component);
    }

    public void RemovePlaceAnimate() {
        RemoveComponent(MetaGameComponentsLookup.PlaceAnimate);
    }

	static readonly Priravex.QUASALOR.PlaceChangeFinishComponent placeChangeFinishComponent = new Priravex.QUASALOR.PlaceChangeFinishComponent();

    /// <summary>
    /// Guarded toggle for the PlaceChangeFinish flag from the Priravex.QUASALOR namespace.
    /// </summary>
    public bool isPlaceChangeFinish {
        get { return HasComponent(MetaGameComponentsLookup.PlaceChangeFinish); }
        set {
            if (value != isPlaceChangeFinish) {
                var index = MetaGameComponentsLookup.PlaceChangeFinish;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : placeChangeFinishComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Read id, dimension and minProgresion only after hasPlace.
    /// </summary>
    public Priravex.BSM.PlaceComponent place { get { return (Priravex.BSM.PlaceComponent)GetComponent(MetaGameComponentsLookup.Place); } }

    public bool hasPlace { get { return HasComponent(MetaGameComponentsLookup.Place); } }

    /// <summary>
    /// Stores the id, a grid-size dimension and a float minimum progression exactly as given, with
    /// no range check on the float.
    /// </summary>
    public void AddPlace(string newId, Gamelogic.Grids2.GridPoint2 newDimension, float newMinProgresion) {
        var index = MetaGameComponentsLookup.Place;
        var component = CreateComponent<Priravex.BSM.PlaceComponent>(index);
        component.id = newId;
        component.dimension = newDimension;
        component.minProgresion = newMinProgresion;
        AddComponent(index, component);
    }

    /// <summary>
    /// All three fields are overwritten before replacement, so no pooled values leak between
    /// entities.
    /// </summary>
    public void ReplacePlace(string newId, Gamelogic.Grids2.GridPoint2 newDimension, float newMinProgresion) {
        var index = MetaGameComponentsLookup.Place;
        var component = CreateComponent<Priravex.BSM.PlaceComponent>(index);
        component.id = newId;
        component.dimension = newDimension;
        component.minProgresion = newMinProgresion;
        ReplaceComponent(index, component);
    }

    public void RemovePlace() {
        RemoveComponent(MetaGameComponentsLookup.Place);
    }

    /// <summary>
    /// Exposes the id held by the PlaceInitialization data component.
    /// </summary>
    public Priravex.BSM.PlaceInitializationComponent placeInitialization { get { return (Priravex.BSM.PlaceInitializationComponent)GetComponent(MetaGameComponentsLookup.PlaceInitialization); } }

    public bool hasPlaceInitialization { get { return HasComponent(MetaGameComponentsLookup.PlaceInitialization); } }

    /// <summary>
    /// Throws if PlaceInitialization is already present.
    /// </summary>
    public void AddPlaceInitialization(string newId) {
        var index = MetaGameComponentsLookup.PlaceInitialization;
        var component = CreateComponent<Priravex.BSM.PlaceInitializationComponent>(index);
        component.id = newId;
        AddComponent(index, component);
    }

    public void ReplacePlaceInitialization(string newId) {
        var index = MetaGameComponentsLookup.PlaceInitialization;
        var component = CreateComponent<Priravex.BSM.PlaceInitializationComponent>(index);
        component.id = newId;
        ReplaceComponent(index, component);
    }

    public void RemovePlaceInitialization() {
        RemoveComponent(MetaGameComponentsLookup.PlaceInitialization);
    }

	/// <summary>
	/// A flag from the Priravex.QUASALOR namespace. It must not be confused with the PlaceInitialization
	/// data component above.
	/// </summary>
	static readonly Priravex.QUASALOR.PlaceInitializeComponent placeInitializeComponent = new Priravex.QUASALOR.PlaceInitializeComponent();

    /// <summary>
    /// Presence-only flag; its index is distinct from PlaceInitialization, so an entity can hold
    /// both at once.
    /// </summary>
    public bool isPlaceInitialize {
        get { return HasComponent(MetaGameComponentsLookup.PlaceInitialize); }
        set {
            if (value != isPlaceInitialize) {
                var index = MetaGameComponentsLookup.PlaceInitialize;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : placeInitializeComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Carries the target position and the item entity being moved.
    /// </summary>
    public Priravex.BSM.PlaceMoveItemComponent placeMoveItem { get { return (Priravex.BSM.PlaceMoveItemComponent)GetComponent(MetaGameComponentsLookup.PlaceMoveItem); } }

    public bool hasPlaceMoveItem { get { return HasComponent(MetaGameComponentsLookup.PlaceMoveItem); } }

    /// <summary>
    /// The position is copied and the item is kept by reference.
    /// </summary>
    public void AddPlaceMoveItem(Vector3 newPosition, MetaGameEntity newItem) {
        var index = MetaGameComponentsLookup.PlaceMoveItem;
        var component = CreateComponent<Priravex.BSM.PlaceMoveItemComponent>(index);
        component.position = newPosition;
        component.item = newItem;
        AddComponent(index, component);
    }

    public void ReplacePlaceMoveItem(Vector3 newPosition, MetaGameEntity newItem) {
        var index = MetaGameComponentsLookup.PlaceMoveItem;
        var component = CreateComponent<Priravex.BSM.PlaceMoveItemComponent>(index);
        component.position = newPosition;
        component.item = newItem;
        ReplaceComponent(index, component);
    }

    public void RemovePlaceMoveItem() {
        RemoveComponent(MetaGameComponentsLookup.PlaceMoveItem);
    }

    /// <summary>
    /// Exposes the item entity slated for removal.
    /// </summary>
    public Priravex.BSM.PlaceRemoveItemComponent placeRemoveItem { get { return (Priravex.BSM.PlaceRemoveItemComponent)GetComponent(MetaGameComponentsLookup.PlaceRemoveItem); } }

    public bool hasPlaceRemoveItem { get { return HasComponent(MetaGameComponentsLookup.PlaceRemoveItem); } }

    /// <summary>
    /// Only the reference is recorded; the item entity itself is left untouched here.
    /// </summary>
    public void AddPlaceRemoveItem(MetaGameEntity newItem) {
        var index = MetaGameComponentsLookup.PlaceRemoveItem;
        var component = CreateComponent<Priravex.BSM.PlaceRemoveItemComponent>(index);
        component.item = newItem;
        AddComponent(index, component);
    }

    public void ReplacePlaceRemoveItem(MetaGameEntity newItem) {
        var index = MetaGameComponentsLookup.PlaceRemoveItem;
        var component = CreateComponent<Priravex.BSM.PlaceRemoveItemComponent>(index);
        component.item = newItem;
        ReplaceComponent(index, component);
    }

    public void RemovePlaceRemoveItem() {
        RemoveComponent(MetaGameComponentsLookup.PlaceRemoveItem);
    }

    /// <summary>
    /// Exposes the world position as a Vector3 value.
    /// </summary>
    public Priravex.BSM.PositionComponent position { get { return (Priravex.BSM.PositionComponent)GetComponent(MetaGameComponentsLookup.Position); } }

    public bool hasPosition { get { return HasComponent(MetaGameComponentsLookup.Position); } }

    /// <summary>
    /// Fails on an entity that already has a Position; movement updates go through ReplacePosition.
    /// </summary>
    public void AddPosition(Vector3 newValue) {
        var index = MetaGameComponentsLookup.Position;
        var component = CreateComponent<Priravex.BSM.PositionComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// For example, ReplacePosition(new Vector3(1, 0, 2)) on an entity without Position adds it. On
    /// an entity that has one, it swaps in a new component and pools the old.
    /// </summary>
    public void ReplacePosition(Vector3 newValue) {
        var index = MetaGameComponentsLookup.Position;
        var component = CreateComponent<Priravex.BSM.PositionComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemovePosition() {
        RemoveComponent(MetaGameComponentsLookup.Position);
    }

	/// <summary>
	/// Shared fallback for the RewardChecker flag.
	/// </summary>
	static readonly Priravex.QUASALOR.RewardCheckerComponent rewardCheckerComponent = new Priravex.QUASALOR.RewardCheckerComponent();

    /// <summary>
    /// Only a change of state has an effect, so setting true on an entity that already has the flag
    /// raises no event.
    /// </summary>
    public bool isRewardChecker {
        get { return HasComponent(MetaGameComponentsLookup.RewardChecker); }
        set {
            if (value != isRewardChecker) {
                var index = MetaGameComponentsLookup.RewardChecker;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : rewardCheckerComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Shared fallback for the Selected flag.
    /// </summary>
    static readonly Priravex.BSM.SelectedComponent selectedComponent = new Priravex.BSM.SelectedComponent();

    /// <summary>
    /// Independent of ItemSelect: this flag holds no bool and no item, only presence.
    /// </summary>
    public bool isSelected {
        get { return HasComponent(MetaGameComponentsLookup.Selected); }
        set {
            if (value != isSelected) {
                var index = MetaGameComponentsLookup.Selected;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : selectedComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Exposes the skin id through id.
    /// </summary>
    public Priravex.BSM.SkinComponent skin { get { return (Priravex.BSM.SkinComponent)GetComponent(MetaGameComponentsLookup.Skin); } }

    public bool hasSkin { get { return HasComponent(MetaGameComponentsLookup.Skin); } }

    /// <summary>
    /// Stores the id string unchecked; Add throws if a Skin is already attached.
    /// </summary>
    public void AddSkin(string newId) {
        var index = MetaGameComponentsLookup.Skin;
        var component = CreateComponent<Priravex.BSM.SkinComponent>(index);
        component.id = newId;
        AddComponent(index, component);
    }

    public void ReplaceSkin(string newId) {
        var index = MetaGameComponentsLookup.Skin;
        var component = CreateComponent<Priravex.BSM.SkinComponent>(index);
        component.id = newId;
        ReplaceComponent(index, component);
    }

    public void RemoveSkin() {
        RemoveComponent(MetaGameComponentsLookup.Skin);
    }

    /// <summary>
    /// Holds the item entity and the skin id this initialization refers to.
    /// </summary>
    public Priravex.BSM.SkinInitializeComponent skinInitialize { get { return (Priravex.BSM.SkinInitializeComponent)GetComponent(MetaGameComponentsLookup.SkinInitialize); } }

    public bool hasSkinInitialize { get { return HasComponent(MetaGameComponentsLookup.SkinInitialize); } }

    /// <summary>
    /// Both values are stored without comparing skinId to the item's current Skin.
    /// </summary>
    public void AddSkinInitialize(MetaGameEntity newItem, string newSkinId) {
        var index = MetaGameComponentsLookup.SkinInitialize;
        var component = CreateComponent<Priravex.BSM.SkinInitializeComponent>(index);
        component.item = newItem;
        component.skinId = newSkinId;
        AddComponent(index, component);
    }

    public void ReplaceSkinInitialize(MetaGameEntity newItem, string newSkinId) {
        var index = MetaGameComponentsLookup.SkinInitialize;
        var component = CreateComponent<Priravex.BSM.SkinInitializeComponent>(index);
        component.item = newItem;
        component.skinId = newSkinId;
        ReplaceComponent(index, component);
    }

    public void RemoveSkinInitialize() {
        RemoveComponent(MetaGameComponentsLookup.SkinInitialize);
    }

	static readonly Priravex.QUASALOR.TutorialCheckerComponent tutorialCheckerComponent = new Priravex.QUASALOR.TutorialCheckerComponent();

    /// <summary>
    /// Guarded toggle for the TutorialChecker flag; an unchanged value does nothing.
    /// </summary>
    public bool isTutorialChecker {
        get { return HasComponent(MetaGameComponentsLookup.TutorialChecker); }
        set {
            if (value != isTutorialChecker) {
                var index = MetaGameComponentsLookup.TutorialChecker;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : tutorialCheckerComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Exposes the speed float through value.
    /// </summary>
    public Priravex.BSM.VelocityComponent velocity { get { return (Priravex.BSM.VelocityComponent)GetComponent(MetaGameComponentsLookup.Velocity); } }

    public bool hasVelocity { get { return HasComponent(MetaGameComponentsLookup.Velocity); } }

    /// <summary>
    /// The float is stored as given; zero and negative speeds are not rejected.
    /// </summary>
    public void AddVelocity(float newValue) {
        var index = MetaGameComponentsLookup.Velocity;
        var component = CreateComponent<Priravex.BSM.VelocityComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceVelocity(float newValue) {
        var index = MetaGameComponentsLookup.Velocity;
        var component = CreateComponent<Priravex.BSM.VelocityComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveVelocity() {
        RemoveComponent(MetaGameComponentsLookup.Velocity);
    }

    /// <summary>
    /// Exposes the IViewController through instance.
    /// </summary>
    public Priravex.BSM.ViewComponent view { get { return (Priravex.BSM.ViewComponent)GetComponent(MetaGameComponentsLookup.View); } }

    public bool hasView { get { return HasComponent(MetaGameComponentsLookup.View); } }

    /// <summary>
    /// Keeps the controller reference as passed; the controller itself is not touched here.
    /// </summary>
    public void AddView(Priravex.QUASALOR.IViewController newInstance) {
        var index = MetaGameComponentsLookup.View;
        var component = CreateComponent<Priravex.BSM.ViewComponent>(index);
        component.instance = newInstance;
        AddComponent(index, component);
    }

    /// <summary>
    /// The old ViewComponent goes to the pool still referencing the previous controller until a
    /// later Add or Replace overwrites it.
    /// </summary>
    public void ReplaceView(Priravex.QUASALOR.IViewController newInstance) {
        var index = MetaGameComponentsLookup.View;
        var component = CreateComponent<Priravex.BSM.ViewComponent>(index);
        component.instance = newInstance;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws on entities without View; the controller reference stays inside the pooled component.
    /// </summary>
    public void RemoveView() {
        RemoveComponent(MetaGameComponentsLookup.View);
    }
}
