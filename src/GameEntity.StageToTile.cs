/*
 * Typed accessors on the game entity for a block of component kinds, each mapping a
 * GameComponentsLookup index onto Entitas's index-based AddComponent, ReplaceComponent,
 * RemoveComponent, GetComponent and HasComponent. Data components get a getter, a has-check and
 * Add/Replace/Remove methods; each Add or Replace fills a pooled instance from CreateComponent
 * before attaching it. Marker components carry no fields and are exposed as bool properties whose
 * setter attaches or detaches them. Listener components wrap a list, with single-listener helpers
 * that edit that list in place and re-attach it through Replace. Add needs the component to be
 * absent and Remove needs it to be present, while Replace accepts either state.
 */
using System.Collections.Generic;
using Entitas;
using Priravex.QUASALOR;

public sealed partial class GameEntity : Entity, IActivatedEntity, IConsumedEntity, IDelayEntity, IDestroyedEntity, IFinishedEntity, IGameModeStartEntity, ILifeTimeEntity {

    /// <summary>
    /// CreateComponent may return a recycled instance from the pool for this index, so every field
    /// is written before attaching and no value from an earlier use survives; AddComponent throws
    /// if the entity already has this component.
    /// </summary>
    public void AddStageActivate(GameEntity newStageEntity) {
        var index = GameComponentsLookup.StageActivate; 
        var component = (StageActivateComponent) CreateComponent(index, typeof(StageActivateComponent)); 
        // The stage entity is kept by reference; it is not copied, and it is not checked for null.
        component.stageEntity = newStageEntity; 
        AddComponent(index, component); 
    }

    /// <summary>
    /// Replace works whether or not the component is present. A fresh pooled instance is filled and
    /// swapped in, and Entitas returns the old instance to the pool, where a later Add or Replace
    /// can refill it.
    /// </summary>
    public void ReplaceStageActivate(GameEntity newStageEntity) { 
        var index = GameComponentsLookup.StageActivate; 
        var component = (StageActivateComponent) CreateComponent(index, typeof(StageActivateComponent)); 
        component.stageEntity = newStageEntity; 
        ReplaceComponent(index, component); 
    }

    /// <summary>
    /// Entitas throws if the component is not attached; callers that are not sure should check
    /// presence first.
    /// </summary>
    public void RemoveStageActivate() {
        RemoveComponent(GameComponentsLookup.StageActivate);
    }

    /// <summary>
    /// The cast getter throws when the component is absent, so guard it with hasStageAdjust.
    /// </summary>
    public StageAdjustComponent stageAdjust { get { return (StageAdjustComponent) GetComponent(GameComponentsLookup.StageAdjust); } }
    public bool hasStageAdjust { get { return HasComponent(GameComponentsLookup.StageAdjust); } }

    /// <summary>
    /// Stores a reference to another entity, the stage; this entity does not own it, and removing
    /// this component does not touch that entity.
    /// </summary>
    public void AddStageAdjust(GameEntity newStage) {
        var index = GameComponentsLookup.StageAdjust; 
        var component = (StageAdjustComponent) CreateComponent(index, typeof(StageAdjustComponent)); 
        component.stage = newStage; 
        AddComponent(index, component); 
    }

    /// <summary>
    /// Same fill-then-swap sequence as AddStageAdjust, but ReplaceComponent also attaches the
    /// component when it is missing, so no presence check is needed.
    /// </summary>
    public void ReplaceStageAdjust(GameEntity newStage) { 
        var index = GameComponentsLookup.StageAdjust; 
        var component = (StageAdjustComponent) CreateComponent(index, typeof(StageAdjustComponent)); 
        component.stage = newStage; 
        ReplaceComponent(index, component); 
    }

    public void RemoveStageAdjust() {
        RemoveComponent(GameComponentsLookup.StageAdjust);
    }

    /// <summary>
    /// A marker with no data: reading is a presence test, and setting true or false attaches or
    /// detaches it.
    /// </summary>
    public bool isStage {
        get { return HasComponent(GameComponentsLookup.Stage); }
        set {
            // The guard makes repeated sets harmless. Without it, setting true twice would call
            // AddComponent on a component already present and throw, and setting false twice would
            // call RemoveComponent on a missing one.
            if (value != isStage) {
                var index = GameComponentsLookup.Stage;
                if (value) {
                    // A pooled instance is reused when one is available; otherwise the
                    // stageComponent member is used, so no new object is constructed here.
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : stageComponent;

                    AddComponent(index, component);
                } else {
                    // Detaching returns the instance to this index's pool, where the next true set
                    // pops it again.
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Throws when absent; test hasStageCreate first.
    /// </summary>
    public StageCreateComponent stageCreate { get { return (StageCreateComponent) GetComponent(GameComponentsLookup.StageCreate); } }
    public bool hasStageCreate { get { return HasComponent(GameComponentsLookup.StageCreate); } }

    /// <summary>
    /// The id is stored exactly as passed, with no check for null or an empty string.
    /// </summary>
    public void AddStageCreate(string newStageId) {
        var index = GameComponentsLookup.StageCreate; 
        var component = (StageCreateComponent) CreateComponent(index, typeof(StageCreateComponent)); 
        component.stageId = newStageId; 
        AddComponent(index, component); 
    }

    public void ReplaceStageCreate(string newStageId) { 
        var index = GameComponentsLookup.StageCreate; 
        var component = (StageCreateComponent) CreateComponent(index, typeof(StageCreateComponent)); 
        component.stageId = newStageId; 
        ReplaceComponent(index, component); 
    }

    public void RemoveStageCreate() {
        RemoveComponent(GameComponentsLookup.StageCreate);
    }

    /// <summary>
    /// Throws when the entity has no stage-destroy component.
    /// </summary>
    public StageDestroyComponent stageDestroy { get { return (StageDestroyComponent) GetComponent(GameComponentsLookup.StageDestroy); } }
    public bool hasStageDestroy { get { return HasComponent(GameComponentsLookup.StageDestroy); } }

    /// <summary>
    /// Keeps a reference to the stage entity to act on; unlike the marker properties, this
    /// component carries data and so has explicit Add and Replace.
    /// </summary>
    public void AddStageDestroy(GameEntity newStageEntity) {
        var index = GameComponentsLookup.StageDestroy; 
        var component = (StageDestroyComponent) CreateComponent(index, typeof(StageDestroyComponent)); 
        component.stageEntity = newStageEntity; 
        AddComponent(index, component); 
    }

    public void ReplaceStageDestroy(GameEntity newStageEntity) { 
        var index = GameComponentsLookup.StageDestroy; 
        var component = (StageDestroyComponent) CreateComponent(index, typeof(StageDestroyComponent)); 
        component.stageEntity = newStageEntity; 
        ReplaceComponent(index, component); 
    }

    public void RemoveStageDestroy() {
        RemoveComponent(GameComponentsLookup.StageDestroy);
    }

    /// <summary>
    /// Same toggle pattern as isStage: a true set uses a pooled instance or stageElementComponent,
    /// and a false set removes the component.
    /// </summary>
    public bool isStageElement {
        get { return HasComponent(GameComponentsLookup.StageElement); }
        set {
            // Skipping equal values keeps the Entitas throw-on-duplicate and throw-on-missing
            // rules from firing.
            if (value != isStageElement) {
                var index = GameComponentsLookup.StageElement;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : stageElementComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// StageElementData is used as a component under its own lookup index, even though its name
    /// lacks the Component suffix.
    /// </summary>
    public StageElementData stageElementData { get { return (StageElementData) GetComponent(GameComponentsLookup.StageElementData); } }
    public bool hasStageElementData { get { return HasComponent(GameComponentsLookup.StageElementData); } }

    /// <summary>
    /// Both parameters are strings, so passing them in the wrong order (resource path first, then
    /// id) still compiles and stores swapped values.
    /// </summary>
    public void AddStageElementData(string newResourcePath, string newId) {
        var index = GameComponentsLookup.StageElementData; 
        var component = (StageElementData) CreateComponent(index, typeof(StageElementData)); 
        component.resourcePath = newResourcePath; 
        component.id = newId; 
        AddComponent(index, component); 
    }

    public void ReplaceStageElementData(string newResourcePath, string newId) { 
        var index = GameComponentsLookup.StageElementData; 
        var component = (StageElementData) CreateComponent(index, typeof(StageElementData)); 
        component.resourcePath = newResourcePath; 
        component.id = newId; 
        ReplaceComponent(index, component); 
    }

    public void RemoveStageElementData() {
        RemoveComponent(GameComponentsLookup.StageElementData);
    }

    /// <summary>
    /// Holds the list of stage-element listeners attached to this entity.
    /// </summary>
    public StageElementListenerComponent stageElementListener { get { return (StageElementListenerComponent) GetComponent(GameComponentsLookup.StageElementListener); } }
    public bool hasStageElementListener { get { return HasComponent(GameComponentsLookup.StageElementListener); } }

    /// <summary>
    /// The caller's list is stored by reference, so the single-listener helpers below later modify
    /// that same list object.
    /// </summary>
    public void AddStageElementListener(List<IStageElementListener> newValue) {
        var index = GameComponentsLookup.StageElementListener; 
        var component = (StageElementListenerComponent) CreateComponent(index, typeof(StageElementListenerComponent)); 
        component.value = newValue; 
        AddComponent(index, component); 
    }

    /// <summary>
    /// Replacing with a list swaps in a new component instance holding that list; the previous
    /// instance goes back to the pool.
    /// </summary>
    public void ReplaceStageElementListener(List<IStageElementListener> newValue) { 
        var index = GameComponentsLookup.StageElementListener; 
        var component = (StageElementListenerComponent) CreateComponent(index, typeof(StageElementListenerComponent)); 
        component.value = newValue; 
        ReplaceComponent(index, component); 
    }

    public void RemoveStageElementListener() {
        RemoveComponent(GameComponentsLookup.StageElementListener);
    }

    /// <summary>
    /// Reuses the current list when the component exists, otherwise starts an empty one. For
    /// example, with listeners [a] present, adding b mutates that list to [a, b] and re-attaches
    /// it.
    /// </summary>
    public void AddStageElementListener(IStageElementListener value) {
        var list = hasStageElementListener ? stageElementListener.value : new List<IStageElementListener>();
        // List allows duplicates, so adding the same listener twice stores it twice.
        list.Add(value);
        // Replace is used instead of Add because it also covers the case where the component was
        // absent and the list was just created.
        ReplaceStageElementListener(list);
    }

    /// <summary>
    /// Requires the listener component to be present: stageElementListener is read without a
    /// has-check and throws when the component is missing.
    /// </summary>
    public void RemoveStageElementListener(IStageElementListener value, bool removeComponentWhenEmpty = true) {
        var list = stageElementListener.value;
        // List.Remove takes out only the first matching entry and does nothing when the listener
        // is not in the list; the component is still re-attached below.
        list.Remove(value);
        // For example, removing a from [a] leaves an empty list, so the component is detached;
        // with removeComponentWhenEmpty false, an empty list stays attached through Replace.
        if (removeComponentWhenEmpty && list.Count == 0) {
            RemoveStageElementListener();
        } else {
            ReplaceStageElementListener(list);
        }
    }

    /// <summary>
    /// Another data-free marker; the pool is used first and stageInitializeComponent is the
    /// fallback when the pool is empty.
    /// </summary>
    public bool isStageInitialize {
        get { return HasComponent(GameComponentsLookup.StageInitialize); }
        set {
            if (value != isStageInitialize) {
                var index = GameComponentsLookup.StageInitialize;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : stageInitializeComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Throws when absent; hasStageObstacleData is the guard.
    /// </summary>
    public StageObstacleData stageObstacleData { get { return (StageObstacleData) GetComponent(GameComponentsLookup.StageObstacleData); } }
    public bool hasStageObstacleData { get { return HasComponent(GameComponentsLookup.StageObstacleData); } }

    /// <summary>
    /// Parameter order is sound config, resource path, then id; the two trailing strings can be
    /// swapped without a compile error.
    /// </summary>
    public void AddStageObstacleData(StageObstacleSoundConfigData newSoundConfig, string newResourcePath, string newId) {
        var index = GameComponentsLookup.StageObstacleData; 
        var component = (StageObstacleData) CreateComponent(index, typeof(StageObstacleData)); 
        component.soundConfig = newSoundConfig; 
        component.resourcePath = newResourcePath; 
        component.id = newId; 
        AddComponent(index, component); 
    }

    /// <summary>
    /// Writes all three fields anew, so a recycled instance carries none of its previous sound
    /// config or ids.
    /// </summary>
    public void ReplaceStageObstacleData(StageObstacleSoundConfigData newSoundConfig, string newResourcePath, string newId) { 
        var index = GameComponentsLookup.StageObstacleData; 
        var component = (StageObstacleData) CreateComponent(index, typeof(StageObstacleData)); 
        component.soundConfig = newSoundConfig; 
        component.resourcePath = newResourcePath; 
        component.id = newId; 
        ReplaceComponent(index, component); 
    }

    public void RemoveStageObstacleData() {
        RemoveComponent(GameComponentsLookup.StageObstacleData);
    }

    /// <summary>
    /// The delayed variant of the start-match data; it holds the same fields as StartMatchComponent
    /// plus a delay.
    /// </summary>
    public StartDelayedMatchComponent startDelayedMatch { get { return (StartDelayedMatchComponent) GetComponent(GameComponentsLookup.StartDelayedMatch); } }
    public bool hasStartDelayedMatch { get { return HasComponent(GameComponentsLookup.StartDelayedMatch); } }

    /// <summary>
    /// Eight positional parameters, six of them bool, so argument order is easy to get wrong
    /// silently. The delay sits sixth, between ignoreMatchesCount and triggerNearbyMatches.
    /// </summary>
    public void AddStartDelayedMatch(GameEntity newSource, bool newDestroySourceTile, bool newRemoveDetachableFromAllTilesAffected, bool newFindSecondaryMatches, bool newIgnoreMatchesCount, float newDelay, bool newTriggerNearbyMatches, TileDamageConfigData.DamageBySourceConfigData newDamageBySourceConfig) {
        var index = GameComponentsLookup.StartDelayedMatch; 
        var component = (StartDelayedMatchComponent) CreateComponent(index, typeof(StartDelayedMatchComponent)); 
        component.source = newSource; 
        component.destroySourceTile = newDestroySourceTile; 
        component.removeDetachableFromAllTilesAffected = newRemoveDetachableFromAllTilesAffected; 
        component.findSecondaryMatches = newFindSecondaryMatches; 
        component.ignoreMatchesCount = newIgnoreMatchesCount; 
        // The delay float is stored as given, with no range check; zero or negative values are not
        // rejected here.
        component.delay = newDelay; 
        component.triggerNearbyMatches = newTriggerNearbyMatches; 
        component.damageBySourceConfig = newDamageBySourceConfig; 
        AddComponent(index, component); 
    }

    /// <summary>
    /// Must list the flags in the same order as AddStartDelayedMatch, since the field assignments
    /// mirror it one for one.
    /// </summary>
    public void ReplaceStartDelayedMatch(GameEntity newSource, bool newDestroySourceTile, bool newRemoveDetachableFromAllTilesAffected, bool newFindSecondaryMatches, bool newIgnoreMatchesCount, float newDelay, bool newTriggerNearbyMatches, TileDamageConfigData.DamageBySourceConfigData newDamageBySourceConfig) { 
        var index = GameComponentsLookup.StartDelayedMatch; 
        var component = (StartDelayedMatchComponent) CreateComponent(index, typeof(StartDelayedMatchComponent)); 
        component.source = newSource; 
        component.destroySourceTile = newDestroySourceTile; 
        component.removeDetachableFromAllTilesAffected = newRemoveDetachableFromAllTilesAffected; 
        component.findSecondaryMatches = newFindSecondaryMatches; 
        component.ignoreMatchesCount = newIgnoreMatchesCount; 
        component.delay = newDelay; 
        component.triggerNearbyMatches = newTriggerNearbyMatches; 
        component.damageBySourceConfig = newDamageBySourceConfig; 
        ReplaceComponent(index, component); 
    }

    public void RemoveStartDelayedMatch() {
        RemoveComponent(GameComponentsLookup.StartDelayedMatch);
    }

    /// <summary>
    /// Throws when absent; guard with hasStartMatch.
    /// </summary>
    public StartMatchComponent startMatch { get { return (StartMatchComponent) GetComponent(GameComponentsLookup.StartMatch); } }
    public bool hasStartMatch { get { return HasComponent(GameComponentsLookup.StartMatch); } }

    /// <summary>
    /// Same parameters as AddStartDelayedMatch but without the delay, so triggerNearbyMatches comes
    /// directly after ignoreMatchesCount; moving a call between the two methods means shifting that
    /// argument.
    /// </summary>
    public void AddStartMatch(GameEntity newSource, bool newDestroySourceTile, bool newRemoveDetachableFromAllTilesAffected, bool newFindSecondaryMatches, bool newIgnoreMatchesCount, bool newTriggerNearbyMatches, TileDamageConfigData.DamageBySourceConfigData newDamageBySourceConfig) {
        var index = GameComponentsLookup.StartMatch; 
        var component = (StartMatchComponent) CreateComponent(index, typeof(StartMatchComponent)); 
        component.source = newSource; 
        component.destroySourceTile = newDestroySourceTile; 
        component.removeDetachableFromAllTilesAffected = newRemoveDetachableFromAllTilesAffected; 
        component.findSecondaryMatches = newFindSecondaryMatches; 
        component.ignoreMatchesCount = newIgnoreMatchesCount; 
        component.triggerNearbyMatches = newTriggerNearbyMatches; 
        component.damageBySourceConfig = newDamageBySourceConfig; 
        AddComponent(index, component); 
    }

    /// <summary>
    /// Every field is overwritten, so a pooled instance reused here keeps none of its earlier
    /// source entity or flags.
    /// </summary>
    public void ReplaceStartMatch(GameEntity newSource, bool newDestroySourceTile, bool newRemoveDetachableFromAllTilesAffected, bool newFindSecondaryMatches, bool newIgnoreMatchesCount, bool newTriggerNearbyMatches, TileDamageConfigData.DamageBySourceConfigData newDamageBySourceConfig) { 
        var index = GameComponentsLookup.StartMatch; 
        var component = (StartMatchComponent) CreateComponent(index, typeof(StartMatchComponent)); 
        component.source = newSource; 
        component.destroySourceTile = newDestroySourceTile; 
        component.removeDetachableFromAllTilesAffected = newRemoveDetachableFromAllTilesAffected; 
        component.findSecondaryMatches = newFindSecondaryMatches; 
        component.ignoreMatchesCount = newIgnoreMatchesCount; 
        component.triggerNearbyMatches = newTriggerNearbyMatches; 
        component.damageBySourceConfig = newDamageBySourceConfig; 
        ReplaceComponent(index, component); 
    }

    public void RemoveStartMatch() {
        RemoveComponent(GameComponentsLookup.StartMatch);
    }

    /// <summary>
    /// Marker toggle; an unchanged value is ignored, a true set pops from the pool or uses
    /// switchBoardComponent, and a false set detaches.
    /// </summary>
    public bool isSwitchBoard {
        get { return HasComponent(GameComponentsLookup.SwitchBoard); }
        set {
            if (value != isSwitchBoard) {
                var index = GameComponentsLookup.SwitchBoard;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : switchBoardComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Works the same way as isSwitchBoard, under the SwitchTargetReached index.
    /// </summary>
    public bool isSwitchTargetReached {
        get { return HasComponent(GameComponentsLookup.SwitchTargetReached); }
        set {
            if (value != isSwitchTargetReached) {
                var index = GameComponentsLookup.SwitchTargetReached;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : switchTargetReachedComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Presence of the Sync marker is the whole state; there are no fields to fill.
    /// </summary>
    public bool isSync {
        get { return HasComponent(GameComponentsLookup.Sync); }
        set {
            if (value != isSync) {
                var index = GameComponentsLookup.Sync;
                if (value) {
                    // The pool for this index is filled when the marker is removed, so toggling
                    // back on reuses that instance.
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : syncComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Holds the listeners registered for removal of the sync state on this entity.
    /// </summary>
    public SyncRemovedListenerComponent syncRemovedListener { get { return (SyncRemovedListenerComponent) GetComponent(GameComponentsLookup.SyncRemovedListener); } }
    public bool hasSyncRemovedListener { get { return HasComponent(GameComponentsLookup.SyncRemovedListener); } }

    /// <summary>
    /// Stores the list by reference; the caller and the helpers below share it.
    /// </summary>
    public void AddSyncRemovedListener(List<ISyncRemovedListener> newValue) {
        var index = GameComponentsLookup.SyncRemovedListener; 
        var component = (SyncRemovedListenerComponent) CreateComponent(index, typeof(SyncRemovedListenerComponent)); 
        component.value = newValue; 
        AddComponent(index, component); 
    }

    public void ReplaceSyncRemovedListener(List<ISyncRemovedListener> newValue) { 
        var index = GameComponentsLookup.SyncRemovedListener; 
        var component = (SyncRemovedListenerComponent) CreateComponent(index, typeof(SyncRemovedListenerComponent)); 
        component.value = newValue; 
        ReplaceComponent(index, component); 
    }

    public void RemoveSyncRemovedListener() {
        RemoveComponent(GameComponentsLookup.SyncRemovedListener);
    }

    /// <summary>
    /// Creates the list on first use, so the first listener attaches the component and later ones
    /// extend the same list.
    /// </summary>
    public void AddSyncRemovedListener(ISyncRemovedListener value) {
        var list = hasSyncRemovedListener ? syncRemovedListener.value : new List<ISyncRemovedListener>();
        list.Add(value);
        ReplaceSyncRemovedListener(list);
    }

    /// <summary>
    /// Throws when no listener component is attached, because the list is read without checking
    /// first.
    /// </summary>
    public void RemoveSyncRemovedListener(ISyncRemovedListener value, bool removeComponentWhenEmpty = true) {
        var list = syncRemovedListener.value;
        list.Remove(value);
        // When the last listener goes, the component is detached by default; passing false keeps
        // an empty list attached instead.
        if (removeComponentWhenEmpty && list.Count == 0) {
            RemoveSyncRemovedListener();
        } else {
            ReplaceSyncRemovedListener(list);
        }
    }

    /// <summary>
    /// Throws when absent; hasTargetCell guards it.
    /// </summary>
    public TargetCellComponent targetCell { get { return (TargetCellComponent) GetComponent(GameComponentsLookup.TargetCell); } }
    public bool hasTargetCell { get { return HasComponent(GameComponentsLookup.TargetCell); } }

    /// <summary>
    /// Stores a reference to a cell entity as this entity's target; it is not validated.
    /// </summary>
    public void AddTargetCell(GameEntity newValue) {
        var index = GameComponentsLookup.TargetCell; 
        var component = (TargetCellComponent) CreateComponent(index, typeof(TargetCellComponent)); 
        component.value = newValue; 
        AddComponent(index, component); 
    }

    public void ReplaceTargetCell(GameEntity newValue) { 
        var index = GameComponentsLookup.TargetCell; 
        var component = (TargetCellComponent) CreateComponent(index, typeof(TargetCellComponent)); 
        component.value = newValue; 
        ReplaceComponent(index, component); 
    }

    public void RemoveTargetCell() {
        RemoveComponent(GameComponentsLookup.TargetCell);
    }

    /// <summary>
    /// Throws when the target component is absent.
    /// </summary>
    public TargetComponent target { get { return (TargetComponent) GetComponent(GameComponentsLookup.Target); } }
    public bool hasTarget { get { return HasComponent(GameComponentsLookup.Target); } }

    /// <summary>
    /// The Vector3 is a struct, so the position is copied into the component; later changes to the
    /// caller's vector do not affect it.
    /// </summary>
    public void AddTarget(UnityEngine.Vector3 newTargetPosition, float newDetectorOffset) {
        var index = GameComponentsLookup.Target; 
        var component = (TargetComponent) CreateComponent(index, typeof(TargetComponent)); 
        component.targetPosition = newTargetPosition; 
        // The detector offset float is stored unchecked, and any value is accepted.
        component.detectorOffset = newDetectorOffset; 
        AddComponent(index, component); 
    }

    public void ReplaceTarget(UnityEngine.Vector3 newTargetPosition, float newDetectorOffset) { 
        var index = GameComponentsLookup.Target; 
        var component = (TargetComponent) CreateComponent(index, typeof(TargetComponent)); 
        component.targetPosition = newTargetPosition; 
        component.detectorOffset = newDetectorOffset; 
        ReplaceComponent(index, component); 
    }

    public void RemoveTarget() {
        RemoveComponent(GameComponentsLookup.Target);
    }

    /// <summary>
    /// Marker toggle; setting the value it already has does nothing, which avoids Entitas
    /// duplicate-add or missing-remove errors.
    /// </summary>
    public bool isTargetReached {
        get { return HasComponent(GameComponentsLookup.TargetReached); }
        set {
            if (value != isTargetReached) {
                var index = GameComponentsLookup.TargetReached;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : targetReachedComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Throws when absent; check hasTileAttach.
    /// </summary>
    public TileAttachComponent tileAttach { get { return (TileAttachComponent) GetComponent(GameComponentsLookup.TileAttach); } }
    public bool hasTileAttach { get { return HasComponent(GameComponentsLookup.TileAttach); } }

    /// <summary>
    /// Two GameEntity parameters, tile first and cell second; swapping them compiles silently.
    /// </summary>
    public void AddTileAttach(GameEntity newTileEntity, GameEntity newCellEntity) {
        var index = GameComponentsLookup.TileAttach; 
        var component = (TileAttachComponent) CreateComponent(index, typeof(TileAttachComponent)); 
        component.tileEntity = newTileEntity; 
        component.cellEntity = newCellEntity; 
        AddComponent(index, component); 
    }

    public void ReplaceTileAttach(GameEntity newTileEntity, GameEntity newCellEntity) { 
        var index = GameComponentsLookup.TileAttach; 
        var component = (TileAttachComponent) CreateComponent(index, typeof(TileAttachComponent)); 
        component.tileEntity = newTileEntity; 
        component.cellEntity = newCellEntity; 
        ReplaceComponent(index, component); 
    }

    public void RemoveTileAttach() {
        RemoveComponent(GameComponentsLookup.TileAttach);
    }

    /// <summary>
    /// Marker toggle using a pooled instance, or tileChangeDirectionComponent when the pool is
    /// empty.
    /// </summary>
    public bool isTileChangeDirection {
        get { return HasComponent(GameComponentsLookup.TileChangeDirection); }
        set {
            if (value != isTileChangeDirection) {
                var index = GameComponentsLookup.TileChangeDirection;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : tileChangeDirectionComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Throws when absent; guard with hasTileCollect.
    /// </summary>
    public TileCollectComponent tileCollect { get { return (TileCollectComponent) GetComponent(GameComponentsLookup.TileCollect); } }
    public bool hasTileCollect { get { return HasComponent(GameComponentsLookup.TileCollect); } }

    /// <summary>
    /// Holds references to the tile and the collector plus the perfectCollect flag; order is tile,
    /// collector, flag.
    /// </summary>
    public void AddTileCollect(GameEntity newTileEntity, GameEntity newCollectorEntity, bool newPerfectCollect) {
        var index = GameComponentsLookup.TileCollect; 
        var component = (TileCollectComponent) CreateComponent(index, typeof(TileCollectComponent)); 
        component.tileEntity = newTileEntity; 
        component.collectorEntity = newCollectorEntity; 
        component.perfectCollect = newPerfectCollect; 
        AddComponent(index, component); 
    }

    public void ReplaceTileCollect(GameEntity newTileEntity, GameEntity newCollectorEntity, bool newPerfectCollect) { 
        var index = GameComponentsLookup.TileCollect; 
        var component = (TileCollectComponent) CreateComponent(index, typeof(TileCollectComponent)); 
        component.tileEntity = newTileEntity; 
        component.collectorEntity = newCollectorEntity; 
        component.perfectCollect = newPerfectCollect; 
        ReplaceComponent(index, component); 
    }

    public void RemoveTileCollect() {
        RemoveComponent(GameComponentsLookup.TileCollect);
    }

    /// <summary>
    /// Holds the tile-collect listeners for this entity.
    /// </summary>
    public TileCollectListenerComponent tileCollectListener { get { return (TileCollectListenerComponent) GetComponent(GameComponentsLookup.TileCollectListener); } }
    public bool hasTileCollectListener { get { return HasComponent(GameComponentsLookup.TileCollectListener); } }

    public void AddTileCollectListener(List<ITileCollectListener> newValue) {
        var index = GameComponentsLookup.TileCollectListener; 
        var component = (TileCollectListenerComponent) CreateComponent(index, typeof(TileCollectListenerComponent)); 
        component.value = newValue; 
        AddComponent(index, component); 
    }

    public void ReplaceTileCollectListener(List<ITileCollectListener> newValue) { 
        var index = GameComponentsLookup.TileCollectListener; 
        var component = (TileCollectListenerComponent) CreateComponent(index, typeof(TileCollectListenerComponent)); 
        component.value = newValue; 
        ReplaceComponent(index, component); 
    }

    public void RemoveTileCollectListener() {
        RemoveComponent(GameComponentsLookup.TileCollectListener);
    }

    /// <summary>
    /// For example, with no component present, a new list [x] is created and attached through
    /// Replace; a second call extends it to [x, y].
    /// </summary>
    public void AddTileCollectListener(ITileCollectListener value) {
        var list = hasTileCollectListener ? tileCollectListener.value : new List<ITileCollectListener>();
        list.Add(value);
        ReplaceTileCollectListener(list);
    }

    /// <summary>
    /// Precondition: the component must be attached, otherwise reading tileCollectListener throws.
    /// </summary>
    public void RemoveTileCollectListener(ITileCollectListener value, bool removeComponentWhenEmpty = true) {
        var list = tileCollectListener.value;
        list.Remove(value);
        // Detaching on empty is the default; false leaves an attached component with an empty
        // list.
        if (removeComponentWhenEmpty && list.Count == 0) {
            RemoveTileCollectListener();
        } else {
            ReplaceTileCollectListener(list);
        }
    }

    /// <summary>
    /// TileCollectorData is used directly as a component under its own index; the getter throws
    /// when it is absent.
    /// </summary>
    public TileCollectorData tileCollectorData { get { return (TileCollectorData) GetComponent(GameComponentsLookup.TileCollectorData); } }
    public bool hasTileCollectorData { get { return HasComponent(GameComponentsLookup.TileCollectorData); } }

    /// <summary>
    /// Nine positional parameters. The four lists are stored by reference, not copied, so later
    /// edits to those lists show through the component.
    /// </summary>
    public void AddTileCollectorData(List<TileType> newDefaultTileTypes, List<TileColor> newDefaultTileColors, List<TileType> newDoublePointTileTypes, List<TileColor> newDoublePointTileColors, int newPoints, bool newIsTileDestroyer, TileCollectorAnimationData newAnimationData, string newResourcePath, string newId) {
        var index = GameComponentsLookup.TileCollectorData; 
        var component = (TileCollectorData) CreateComponent(index, typeof(TileCollectorData)); 
        component.defaultTileTypes = newDefaultTileTypes; 
        component.defaultTileColors = newDefaultTileColors; 
        component.doublePointTileTypes = newDoublePointTileTypes; 
        component.doublePointTileColors = newDoublePointTileColors; 
        // Points is an int stored as given; negative values are not rejected.
        component.points = newPoints; 
        component.isTileDestroyer = newIsTileDestroyer; 
        component.animationData = newAnimationData; 
        component.resourcePath = newResourcePath; 
        component.id = newId; 
        AddComponent(index, component); 
    }

    /// <summary>
    /// Must repeat the same nine-argument order as AddTileCollectorData, since the assignments
    /// mirror it field for field.
    /// </summary>
    public void ReplaceTileCollectorData(List<TileType> newDefaultTileTypes, List<TileColor> newDefaultTileColors, List<TileType> newDoublePointTileTypes, List<TileColor> newDoublePointTileColors, int newPoints, bool newIsTileDestroyer, TileCollectorAnimationData newAnimationData, string newResourcePath, string newId) { 
        var index = GameComponentsLookup.TileCollectorData; 
        var component = (TileCollectorData) CreateComponent(index, typeof(TileCollectorData)); 
        component.defaultTileTypes = newDefaultTileTypes; 
        component.defaultTileColors = newDefaultTileColors; 
        component.doublePointTileTypes = newDoublePointTileTypes; 
        component.doublePointTileColors = newDoublePointTileColors; 
        component.points = newPoints; 
        component.isTileDestroyer = newIsTileDestroyer; 
        component.animationData = newAnimationData; 
        component.resourcePath = newResourcePath; 
        component.id = newId; 
        ReplaceComponent(index, component); 
    }

    public void RemoveTileCollectorData() {
        RemoveComponent(GameComponentsLookup.TileCollectorData);
    }

    /// <summary>
    /// Marker toggle under the TileCollectorZoneShow index, with tileCollectorZoneShowComponent as
    /// the fallback when the pool is empty.
    /// </summary>
    public bool isTileCollectorZoneShow {
        get { return HasComponent(GameComponentsLookup.TileCollectorZoneShow); }
        set {
            if (value != isTileCollectorZoneShow) {
                var index = GameComponentsLookup.TileCollectorZoneShow;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : tileCollectorZoneShowComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Holds the zone-show listeners for this entity.
    /// </summary>
    public TileCollectorZoneShowListenerComponent tileCollectorZoneShowListener { get { return (TileCollectorZoneShowListenerComponent) GetComponent(GameComponentsLookup.TileCollectorZoneShowListener); } }
    public bool hasTileCollectorZoneShowListener { get { return HasComponent(GameComponentsLookup.TileCollectorZoneShowListener); } }

    /// <summary>
    /// The list passed in becomes the component's list by reference.
    /// </summary>
    public void AddTileCollectorZoneShowListener(List<ITileCollectorZoneShowListener> newValue) {
        var index = GameComponentsLookup.TileCollectorZoneShowListener; 
        var component = (TileCollectorZoneShowListenerComponent) CreateComponent(index, typeof(TileCollectorZoneShowListenerComponent)); 
        component.value = newValue; 
        AddComponent(index, component); 
    }

    public void ReplaceTileCollectorZoneShowListener(List<ITileCollectorZoneShowListener> newValue) { 
        var index = GameComponentsLookup.TileCollectorZoneShowListener; 
        var component = (TileCollectorZoneShowListenerComponent) CreateComponent(index, typeof(TileCollectorZoneShowListenerComponent)); 
        component.value = newValue; 
        ReplaceComponent(index, component); 
    }

    public void RemoveTileCollectorZoneShowListener() {
        RemoveComponent(GameComponentsLookup.TileCollectorZoneShowListener);
    }

    /// <summary>
    /// Reuses the attached list when present, otherwise starts a new one, and always re-attaches
    /// through Replace so the component exists afterwards.
    /// </summary>
    public void AddTileCollectorZoneShowListener(ITileCollectorZoneShowListener value) {
        var list = hasTileCollectorZoneShowListener ? tileCollectorZoneShowListener.value : new List<ITileCollectorZoneShowListener>();
        list.Add(value);
        ReplaceTileCollectorZoneShowListener(list);
    }

    /// <summary>
    /// The component must be attached before calling; removing a listener that is not in the list
    /// still re-attaches the unchanged list.
    /// </summary>
    public void RemoveTileCollectorZoneShowListener(ITileCollectorZoneShowListener value, bool removeComponentWhenEmpty = true) {
        var list = tileCollectorZoneShowListener.value;
        list.Remove(value);
        // The component is detached only when both the flag is true and the list has become empty.
        if (removeComponentWhenEmpty && list.Count == 0) {
            RemoveTileCollectorZoneShowListener();
        } else {
            ReplaceTileCollectorZoneShowListener(list);
        }
    }

    /// <summary>
    /// Throws when the entity has no tile component; hasTile guards it.
    /// </summary>
    public TileComponent tile { get { return (TileComponent) GetComponent(GameComponentsLookup.Tile); } }
    public bool hasTile { get { return HasComponent(GameComponentsLookup.Tile); } }

    /// <summary>
    /// Six positional parameters; the id comes first, then type, color, velocity modifier and the
    /// two config objects.
    /// </summary>
    public void AddTile(string newId, TileType newType, TileColor newColor, float newVelocityModifier, TileEffectConfigData newEffectConfig, TileSoundConfigData newSoundConfig) {
        var index = GameComponentsLookup.Tile; 
        var component = (TileComponent) CreateComponent(index, typeof(TileComponent)); 
        component.id = newId; 
        component.type = newType; 
        component.color = newColor; 
        // The velocity modifier float is stored without a range check.
        component.velocityModifier = newVelocityModifier; 
        component.effectConfig = newEffectConfig; 
        component.soundConfig = newSoundConfig; 
        AddComponent(index, component); 
    }

    /// <summary>
    /// Overwrites all six fields on a pooled instance, so none of a previous tile's values survive
    /// reuse.
    /// </summary>
    public void ReplaceTile(string newId, TileType newType, TileColor newColor, float newVelocityModifier, TileEffectConfigData newEffectConfig, TileSoundConfigData newSoundConfig) { 
        var index = GameComponentsLookup.Tile; 
        var component = (TileComponent) CreateComponent(index, typeof(TileComponent)); 
        component.id = newId; 
        component.type = newType; 
        component.color = newColor; 
        component.velocityModifier = newVelocityModifier; 
        component.effectConfig = newEffectConfig; 
        component.soundConfig = newSoundConfig; 
        ReplaceComponent(index, component); 
    }

    public void RemoveTile() {
        RemoveComponent(GameComponentsLookup.Tile);
    }

    /// <summary>
    /// Throws when absent; check hasTileCreateByBooster first.
    /// </summary>
    public TileCreateByBoosterComponent tileCreateByBooster { get { return (TileCreateByBoosterComponent) GetComponent(GameComponentsLookup.TileCreateByBooster); } }
    public bool hasTileCreateByBooster { get { return HasComponent(GameComponentsLookup.TileCreateByBooster); } }

    /// <summary>
    /// Three of the four parameters are strings, with the cell entity second; a swapped tile id,
    /// layer config id or board id still compiles.
    /// </summary>
    public void AddTileCreateByBooster(string newTileId, GameEntity newCellEntity, string newLayerConfigId, string newBoardId) {
        var index = GameComponentsLookup.TileCreateByBooster; 
        var component = (TileCreateByBoosterComponent) CreateComponent(index, typeof(TileCreateByBoosterComponent)); 
        component.tileId = newTileId; 
        component.cellEntity = newCellEntity; 
        component.layerConfigId = newLayerConfigId; 
        component.boardId = newBoardId; 
        AddComponent(index, component); 
    }

    /// <summary>
    /// Same argument order as AddTileCreateByBooster; ReplaceComponent attaches the component if it
    /// was missing.
    /// </summary>
    public void ReplaceTileCreateByBooster(string newTileId, GameEntity newCellEntity, string newLayerConfigId, string newBoardId) { 
        var index = GameComponentsLookup.TileCreateByBooster; 
        var component = (TileCreateByBoosterComponent) CreateComponent(index, typeof(TileCreateByBoosterComponent)); 
        component.tileId = newTileId; 
        component.cellEntity = newCellEntity; 
        component.layerConfigId = newLayerConfigId; 
        component.boardId = newBoardId; 
        ReplaceComponent(index, component); 
    }

    public void RemoveTileCreateByBooster() {
        RemoveComponent(GameComponentsLookup.TileCreateByBooster);
    }

    /// <summary>
    /// The cast getter throws when the entity has no tile-create-by-cell component.
    /// </summary>
    public TileCreateByCellComponent tileCreateByCell { get { return (TileCreateByCellComponent) GetComponent(GameComponentsLookup.TileCreateByCell); } }
}
