/*
 * Gives GameEntity typed access to its Entitas components. Each component kind gets a getter that
 * casts GetComponent at a fixed GameComponentsLookup index, a has-check, and Add, Replace and
 * Remove methods that fill an instance from CreateComponent before handing it to the base Entity.
 * Components without data appear as bool properties whose setter adds or removes the component,
 * reusing a pooled instance or a per-flag fallback member. Listener components hold a list of
 * callbacks. Their single-listener overloads change that list and then go through Replace, so
 * every change reaches the entity's component events. All state lives in the base entity's
 * component slots, and every member is a thin view over them.
 */
using System.Collections.Generic;

public sealed partial class GameEntity : Entitas.Entity, IActivatedEntity, IConsumedEntity, IDelayEntity, IDestroyedEntity, IFinishedEntity, IGameModeStartEntity, ILifeTimeEntity {

    /// <summary>
    /// The cast getter assumes the component is present: Entitas's GetComponent throws on an empty
    /// slot rather than returning null, so check hasAcceleration first when presence is uncertain.
    /// </summary>
    public Priravex.QUASALOR.AccelerationComponent acceleration { get { return (Priravex.QUASALOR.AccelerationComponent)GetComponent(GameComponentsLookup.Acceleration); } }
    public bool hasAcceleration { get { return HasComponent(GameComponentsLookup.Acceleration); } }

    /// <summary>
    /// CreateComponent hands back an instance from this index's pool when one is available, and
    /// that instance may still hold an earlier value, so value is assigned before AddComponent.
    /// AddComponent throws if the entity already has Acceleration; use ReplaceAcceleration when the
    /// slot may be filled.
    /// </summary>
    public void AddAcceleration(float newValue) {
        var index = GameComponentsLookup.Acceleration;
        var component = CreateComponent<Priravex.QUASALOR.AccelerationComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// ReplaceComponent adds the component when the slot is empty and swaps it otherwise. Watchers
    /// see an added event in the first case and a replaced event in the second, so
    /// ReplaceAcceleration(2.5f) on an entity without Acceleration acts like AddAcceleration(2.5f).
    /// </summary>
    public void ReplaceAcceleration(float newValue) {
        var index = GameComponentsLookup.Acceleration;
        var component = CreateComponent<Priravex.QUASALOR.AccelerationComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Entitas throws when removing a component the entity lacks, so pair this with hasAcceleration
    /// if the state is not known. The removed instance goes back to the index's pool for the next
    /// CreateComponent.
    /// </summary>
    public void RemoveAcceleration() {
        RemoveComponent(GameComponentsLookup.Acceleration);
    }

    /// <summary>
    /// Flag component with no data: true means the slot is occupied. The setter compares against
    /// the current state first, so assigning true twice never reaches AddComponent's duplicate
    /// check, and assigning false to an entity without the flag never reaches RemoveComponent's
    /// missing check.
    /// </summary>
    public bool wasActionApplied {
        get { return HasComponent(GameComponentsLookup.ActionApplied); }
        set {
            if (value != wasActionApplied) {
                var index = GameComponentsLookup.ActionApplied;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    // Takes a pooled instance when the pool has one and otherwise falls back to
                    // actionAppliedComponent, so turning the flag on does not call
                    // CreateComponent.
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : actionAppliedComponent;

                    AddComponent(index, component);
                } else {
                    // RemoveComponent pushes the instance back onto this index's pool, where the
                    // next true assignment pops it again.
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Same guarded add-or-remove toggle as wasActionApplied, keyed by the Activated index. Reading
    /// it is only HasComponent, so it turns false as soon as any code removes the component
    /// directly, not just through this setter.
    /// </summary>
    public bool isActivated {
        get { return HasComponent(GameComponentsLookup.Activated); }
        set {
            if (value != isActivated) {
                var index = GameComponentsLookup.Activated;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : activatedComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Code watching Active sees an added event on a false-to-true change and a removed event on
    /// true-to-false. Repeating the current value raises nothing, because the guard skips the call
    /// entirely.
    /// </summary>
    public bool isActive {
        get { return HasComponent(GameComponentsLookup.Active); }
        set {
            if (value != isActive) {
                var index = GameComponentsLookup.Active;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : activeComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Holds a list of IActiveListener callbacks. Only the list reference is stored, so the caller
    /// and the component share the same list object.
    /// </summary>
    public ActiveListenerComponent activeListener { get { return (ActiveListenerComponent)GetComponent(GameComponentsLookup.ActiveListener); } }
    public bool hasActiveListener { get { return HasComponent(GameComponentsLookup.ActiveListener); } }

    /// <summary>
    /// This overload installs a whole list and throws if ActiveListener is already present. The
    /// single-listener overload further down is the one that appends.
    /// </summary>
    public void AddActiveListener(System.Collections.Generic.List<IActiveListener> newValue) {
        var index = GameComponentsLookup.ActiveListener;
        var component = CreateComponent<ActiveListenerComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replaces the whole list at once; the previous list is no longer referenced by this entity's
    /// component.
    /// </summary>
    public void ReplaceActiveListener(System.Collections.Generic.List<IActiveListener> newValue) {
        var index = GameComponentsLookup.ActiveListener;
        var component = CreateComponent<ActiveListenerComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveActiveListener() {
        RemoveComponent(GameComponentsLookup.ActiveListener);
    }

    /// <summary>
    /// Appends to the existing list when the component is present, otherwise starts a new list, and
    /// then always calls Replace. The component is added the first time and re-announced after
    /// that. Duplicates are not checked, so the same listener added twice is called twice. Example:
    /// with [a] present, adding b changes that list to [a, b] and installs a new component instance
    /// holding the same list.
    /// </summary>
    public void AddActiveListener(IActiveListener value) {
        var listeners = hasActiveListener
            ? activeListener.value
            : new System.Collections.Generic.List<IActiveListener>();
        listeners.Add(value);
        ReplaceActiveListener(listeners);
    }

    /// <summary>
    /// Requires ActiveListener to be present, because activeListener throws on an empty slot.
    /// List.Remove drops only the first matching entry and ignores a listener that is not in the
    /// list. Example: from [a, b], removing a leaves [b] and replaces the component. Removing b
    /// then empties the list, which removes the component unless removeComponentWhenEmpty is false,
    /// in which case an empty list is kept.
    /// </summary>
    public void RemoveActiveListener(IActiveListener value, bool removeComponentWhenEmpty = true) {
        var listeners = activeListener.value;
        listeners.Remove(value);
        // Both branches change the component, so watchers of ActiveListener see a removed or
        // replaced event even when value was never in the list.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveActiveListener();
        } else {
            ReplaceActiveListener(listeners);
        }
    }

    /// <summary>
    /// A slot separate from ActiveListener with the same list handling; registering in one does not
    /// register in the other.
    /// </summary>
    public ActiveRemovedListenerComponent activeRemovedListener { get { return (ActiveRemovedListenerComponent)GetComponent(GameComponentsLookup.ActiveRemovedListener); } }
    public bool hasActiveRemovedListener { get { return HasComponent(GameComponentsLookup.ActiveRemovedListener); } }

    public void AddActiveRemovedListener(System.Collections.Generic.List<IActiveRemovedListener> newValue) {
        var index = GameComponentsLookup.ActiveRemovedListener;
        var component = CreateComponent<ActiveRemovedListenerComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceActiveRemovedListener(System.Collections.Generic.List<IActiveRemovedListener> newValue) {
        var index = GameComponentsLookup.ActiveRemovedListener;
        var component = CreateComponent<ActiveRemovedListenerComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveActiveRemovedListener() {
        RemoveComponent(GameComponentsLookup.ActiveRemovedListener);
    }

    /// <summary>
    /// Same append-then-replace pattern as the single IActiveListener overload, applied to the
    /// ActiveRemovedListener list; a first call on an entity without the component creates both the
    /// list and the component.
    /// </summary>
    public void AddActiveRemovedListener(IActiveRemovedListener value) {
        var listeners = hasActiveRemovedListener
            ? activeRemovedListener.value
            : new System.Collections.Generic.List<IActiveRemovedListener>();
        listeners.Add(value);
        ReplaceActiveRemovedListener(listeners);
    }

    /// <summary>
    /// As with the active listeners, the component must already exist. With one listener left and
    /// the default argument, removing it clears the slot, so hasActiveRemovedListener turns false
    /// and a later single add starts a fresh list.
    /// </summary>
    public void RemoveActiveRemovedListener(IActiveRemovedListener value, bool removeComponentWhenEmpty = true) {
        var listeners = activeRemovedListener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveActiveRemovedListener();
        } else {
            ReplaceActiveRemovedListener(listeners);
        }
    }

    /// <summary>
    /// Toggle for the AddMovesTile marker. Its fallback instance is addMovesTileComponent, so each
    /// flag uses its own fallback member and never another flag's.
    /// </summary>
    public bool isAddMovesTile {
        get { return HasComponent(GameComponentsLookup.AddMovesTile); }
        set {
            if (value != isAddMovesTile) {
                var index = GameComponentsLookup.AddMovesTile;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : addMovesTileComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Because the getter only checks presence, setting false is the way to clear this marker;
    /// false on an entity that lacks it is a no-op.
    /// </summary>
    public bool isAICellVisited {
        get { return HasComponent(GameComponentsLookup.AICellVisited); }
        set {
            if (value != isAICellVisited) {
                var index = GameComponentsLookup.AICellVisited;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : aICellVisitedComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Guarded toggle for the AICleanCells marker, working like the other flag properties: add on a
    /// change to true, remove on a change to false.
    /// </summary>
    public bool isAICleanCells {
        get { return HasComponent(GameComponentsLookup.AICleanCells); }
        set {
            if (value != isAICleanCells) {
                var index = GameComponentsLookup.AICleanCells;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : aICleanCellsComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Stores a reference to another GameEntity in matcher. The entity is not copied, so later
    /// changes to that entity are visible through this component.
    /// </summary>
    public Priravex.QUASALOR.AIMatcherCellComponent aIMatcherCell { get { return (Priravex.QUASALOR.AIMatcherCellComponent)GetComponent(GameComponentsLookup.AIMatcherCell); } }
    public bool hasAIMatcherCell { get { return HasComponent(GameComponentsLookup.AIMatcherCell); } }

    /// <summary>
    /// Passing null stores null in matcher while the component itself is still added, so
    /// hasAIMatcherCell becomes true even though matcher is empty.
    /// </summary>
    public void AddAIMatcherCell(GameEntity newMatcher) {
        var index = GameComponentsLookup.AIMatcherCell;
        var component = CreateComponent<Priravex.QUASALOR.AIMatcherCellComponent>(index);
        component.matcher = newMatcher;
        AddComponent(index, component);
    }

    public void ReplaceAIMatcherCell(GameEntity newMatcher) {
        var index = GameComponentsLookup.AIMatcherCell;
        var component = CreateComponent<Priravex.QUASALOR.AIMatcherCellComponent>(index);
        component.matcher = newMatcher;
        ReplaceComponent(index, component);
    }

    public void RemoveAIMatcherCell() {
        RemoveComponent(GameComponentsLookup.AIMatcherCell);
    }

    /// <summary>
    /// Guarded toggle for the Aim marker; the fallback member used when the pool is empty is
    /// aimComponent.
    /// </summary>
    public bool isAim {
        get { return HasComponent(GameComponentsLookup.Aim); }
        set {
            if (value != isAim) {
                var index = GameComponentsLookup.Aim;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : aimComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Two-field component: radius as a float and range as an int.
    /// </summary>
    public Priravex.QUASALOR.AimHelperComponent aimHelper { get { return (Priravex.QUASALOR.AimHelperComponent)GetComponent(GameComponentsLookup.AimHelper); } }
    public bool hasAimHelper { get { return HasComponent(GameComponentsLookup.AimHelper); } }

    /// <summary>
    /// Both fields are written before AddComponent, so watchers of the added event see a complete
    /// instance; AddAimHelper(1.5f, 3) yields radius 1.5 and range 3 together.
    /// </summary>
    public void AddAimHelper(float newRadius, int newRange) {
        var index = GameComponentsLookup.AimHelper;
        var component = CreateComponent<Priravex.QUASALOR.AimHelperComponent>(index);
        component.radius = newRadius;
        component.range = newRange;
        AddComponent(index, component);
    }

    /// <summary>
    /// Each call writes both fields into a new instance. No method changes just one of them, so
    /// pass the current value of the other field to keep it unchanged.
    /// </summary>
    public void ReplaceAimHelper(float newRadius, int newRange) {
        var index = GameComponentsLookup.AimHelper;
        var component = CreateComponent<Priravex.QUASALOR.AimHelperComponent>(index);
        component.radius = newRadius;
        component.range = newRange;
        ReplaceComponent(index, component);
    }

    public void RemoveAimHelper() {
        RemoveComponent(GameComponentsLookup.AimHelper);
    }

    /// <summary>
    /// Guarded toggle for the Aiming marker, a separate slot from Aim; an entity can carry either,
    /// both or neither.
    /// </summary>
    public bool isAiming {
        get { return HasComponent(GameComponentsLookup.Aiming); }
        set {
            if (value != isAiming) {
                var index = GameComponentsLookup.Aiming;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : aimingComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Keeps the caller's List&lt;GameEntity&gt; by reference. Changing that list afterwards alters
    /// what the component holds without any Entitas event, so call ReplaceAimSections when watchers
    /// must notice.
    /// </summary>
    public Priravex.QUASALOR.AimSectionsComponent aimSections { get { return (Priravex.QUASALOR.AimSectionsComponent)GetComponent(GameComponentsLookup.AimSections); } }
    public bool hasAimSections { get { return HasComponent(GameComponentsLookup.AimSections); } }

    public void AddAimSections(System.Collections.Generic.List<GameEntity> newSections) {
        var index = GameComponentsLookup.AimSections;
        var component = CreateComponent<Priravex.QUASALOR.AimSectionsComponent>(index);
        component.sections = newSections;
        AddComponent(index, component);
    }

    public void ReplaceAimSections(System.Collections.Generic.List<GameEntity> newSections) {
        var index = GameComponentsLookup.AimSections;
        var component = CreateComponent<Priravex.QUASALOR.AimSectionsComponent>(index);
        component.sections = newSections;
        ReplaceComponent(index, component);
    }

    public void RemoveAimSections() {
        RemoveComponent(GameComponentsLookup.AimSections);
    }

    /// <summary>
    /// Holds a List&lt;TileColor&gt; by reference, like the other list-valued components here; an
    /// empty list still counts as the component being present.
    /// </summary>
    public Priravex.QUASALOR.AISimulatedMimeticColorsComponent aISimulatedMimeticColors { get { return (Priravex.QUASALOR.AISimulatedMimeticColorsComponent)GetComponent(GameComponentsLookup.AISimulatedMimeticColors); } }
    public bool hasAISimulatedMimeticColors { get { return HasComponent(GameComponentsLookup.AISimulatedMimeticColors); } }

    public void AddAISimulatedMimeticColors(System.Collections.Generic.List<Priravex.QUASALOR.TileColor> newColors) {
        var index = GameComponentsLookup.AISimulatedMimeticColors;
        var component = CreateComponent<Priravex.QUASALOR.AISimulatedMimeticColorsComponent>(index);
        component.colors = newColors;
        AddComponent(index, component);
    }

    public void ReplaceAISimulatedMimeticColors(System.Collections.Generic.List<Priravex.QUASALOR.TileColor> newColors) {
        var index = GameComponentsLookup.AISimulatedMimeticColors;
        var component = CreateComponent<Priravex.QUASALOR.AISimulatedMimeticColorsComponent>(index);
        component.colors = newColors;
        ReplaceComponent(index, component);
    }

    public void RemoveAISimulatedMimeticColors() {
        RemoveComponent(GameComponentsLookup.AISimulatedMimeticColors);
    }

    /// <summary>
    /// Holds a sourceId string. The three AITile...Matched components share this shape but are
    /// separate slots, so an entity may carry any combination of them.
    /// </summary>
    public Priravex.QUASALOR.AITileIsolatedMatchedComponent aITileIsolatedMatched { get { return (Priravex.QUASALOR.AITileIsolatedMatchedComponent)GetComponent(GameComponentsLookup.AITileIsolatedMatched); } }
    public bool hasAITileIsolatedMatched { get { return HasComponent(GameComponentsLookup.AITileIsolatedMatched); } }

    public void AddAITileIsolatedMatched(string newSourceId) {
        var index = GameComponentsLookup.AITileIsolatedMatched;
        var component = CreateComponent<Priravex.QUASALOR.AITileIsolatedMatchedComponent>(index);
        component.sourceId = newSourceId;
        AddComponent(index, component);
    }

    /// <summary>
    /// A null or repeated sourceId is stored as given; there is no check against the current value,
    /// so the replaced event fires every time.
    /// </summary>
    public void ReplaceAITileIsolatedMatched(string newSourceId) {
        var index = GameComponentsLookup.AITileIsolatedMatched;
        var component = CreateComponent<Priravex.QUASALOR.AITileIsolatedMatchedComponent>(index);
        component.sourceId = newSourceId;
        ReplaceComponent(index, component);
    }

    public void RemoveAITileIsolatedMatched() {
        RemoveComponent(GameComponentsLookup.AITileIsolatedMatched);
    }

    /// <summary>
    /// Same single-string shape as AITileIsolatedMatched, in its own slot; setting one does not
    /// touch the other.
    /// </summary>
    public Priravex.QUASALOR.AITileMatchedComponent aITileMatched { get { return (Priravex.QUASALOR.AITileMatchedComponent)GetComponent(GameComponentsLookup.AITileMatched); } }
    public bool hasAITileMatched { get { return HasComponent(GameComponentsLookup.AITileMatched); } }

    public void AddAITileMatched(string newSourceId) {
        var index = GameComponentsLookup.AITileMatched;
        var component = CreateComponent<Priravex.QUASALOR.AITileMatchedComponent>(index);
        component.sourceId = newSourceId;
        AddComponent(index, component);
    }

    public void ReplaceAITileMatched(string newSourceId) {
        var index = GameComponentsLookup.AITileMatched;
        var component = CreateComponent<Priravex.QUASALOR.AITileMatchedComponent>(index);
        component.sourceId = newSourceId;
        ReplaceComponent(index, component);
    }

    public void RemoveAITileMatched() {
        RemoveComponent(GameComponentsLookup.AITileMatched);
    }

    /// <summary>
    /// Third sourceId-carrying component of this group, again in its own slot with its own Add,
    /// Replace and Remove.
    /// </summary>
    public Priravex.QUASALOR.AITileNearbyMatchedComponent aITileNearbyMatched { get { return (Priravex.QUASALOR.AITileNearbyMatchedComponent)GetComponent(GameComponentsLookup.AITileNearbyMatched); } }
    public bool hasAITileNearbyMatched { get { return HasComponent(GameComponentsLookup.AITileNearbyMatched); } }

    public void AddAITileNearbyMatched(string newSourceId) {
        var index = GameComponentsLookup.AITileNearbyMatched;
        var component = CreateComponent<Priravex.QUASALOR.AITileNearbyMatchedComponent>(index);
        component.sourceId = newSourceId;
        AddComponent(index, component);
    }

    public void ReplaceAITileNearbyMatched(string newSourceId) {
        var index = GameComponentsLookup.AITileNearbyMatched;
        var component = CreateComponent<Priravex.QUASALOR.AITileNearbyMatchedComponent>(index);
        component.sourceId = newSourceId;
        ReplaceComponent(index, component);
    }

    public void RemoveAITileNearbyMatched() {
        RemoveComponent(GameComponentsLookup.AITileNearbyMatched);
    }

    /// <summary>
    /// Guarded toggle for the AITileVisited marker; it is independent of AICellVisited even though
    /// both are flags of the same kind.
    /// </summary>
    public bool isAITileVisited {
        get { return HasComponent(GameComponentsLookup.AITileVisited); }
        set {
            if (value != isAITileVisited) {
                var index = GameComponentsLookup.AITileVisited;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : aITileVisitedComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Guarded toggle for the AlmostThereShowed marker; turning it on twice leaves one component
    /// and raises one added event.
    /// </summary>
    public bool isAlmostThereShowed {
        get { return HasComponent(GameComponentsLookup.AlmostThereShowed); }
        set {
            if (value != isAlmostThereShowed) {
                var index = GameComponentsLookup.AlmostThereShowed;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : almostThereShowedComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Single int value with no range check; negative and zero values are stored as given.
    /// </summary>
    public Priravex.QUASALOR.AmountComponent amount { get { return (Priravex.QUASALOR.AmountComponent)GetComponent(GameComponentsLookup.Amount); } }
    public bool hasAmount { get { return HasComponent(GameComponentsLookup.Amount); } }

    public void AddAmount(int newValue) {
        var index = GameComponentsLookup.Amount;
        var component = CreateComponent<Priravex.QUASALOR.AmountComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replacing with the same number still installs a new instance and raises the replaced event;
    /// ReplaceAmount(5) when amount is already 5 is not skipped.
    /// </summary>
    public void ReplaceAmount(int newValue) {
        var index = GameComponentsLookup.Amount;
        var component = CreateComponent<Priravex.QUASALOR.AmountComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAmount() {
        RemoveComponent(GameComponentsLookup.Amount);
    }

    /// <summary>
    /// Callback list for IAmountListener, kept by reference like the other listener components.
    /// </summary>
    public AmountListenerComponent amountListener { get { return (AmountListenerComponent)GetComponent(GameComponentsLookup.AmountListener); } }
    public bool hasAmountListener { get { return HasComponent(GameComponentsLookup.AmountListener); } }

    public void AddAmountListener(System.Collections.Generic.List<IAmountListener> newValue) {
        var index = GameComponentsLookup.AmountListener;
        var component = CreateComponent<AmountListenerComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAmountListener(System.Collections.Generic.List<IAmountListener> newValue) {
        var index = GameComponentsLookup.AmountListener;
        var component = CreateComponent<AmountListenerComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAmountListener() {
        RemoveComponent(GameComponentsLookup.AmountListener);
    }

    /// <summary>
    /// Appends to the current list or a new one and then calls Replace. The first listener
    /// therefore adds the AmountListener component, and each later one re-announces it.
    /// </summary>
    public void AddAmountListener(IAmountListener value) {
        var listeners = hasAmountListener
            ? amountListener.value
            : new System.Collections.Generic.List<IAmountListener>();
        listeners.Add(value);
        ReplaceAmountListener(listeners);
    }

    /// <summary>
    /// Needs AmountListener to be present. Example: from [x], removing x empties the list and
    /// removes the component by default. With removeComponentWhenEmpty false, the component stays
    /// with an empty list, so hasAmountListener remains true.
    /// </summary>
    public void RemoveAmountListener(IAmountListener value, bool removeComponentWhenEmpty = true) {
        var listeners = amountListener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveAmountListener();
        } else {
            ReplaceAmountListener(listeners);
        }
    }

    /// <summary>
    /// Wraps an IAnalyticsService instance so the service can be read through the entity like any
    /// other component; the instance is stored by reference.
    /// </summary>
    public Priravex.BSM.AnalyticsServiceComponent analyticsService { get { return (Priravex.BSM.AnalyticsServiceComponent)GetComponent(GameComponentsLookup.AnalyticsService); } }
    public bool hasAnalyticsService { get { return HasComponent(GameComponentsLookup.AnalyticsService); } }

    public void AddAnalyticsService(Priravex.BSM.IAnalyticsService newInstance) {
        var index = GameComponentsLookup.AnalyticsService;
        var component = CreateComponent<Priravex.BSM.AnalyticsServiceComponent>(index);
        component.instance = newInstance;
        AddComponent(index, component);
    }

    public void ReplaceAnalyticsService(Priravex.BSM.IAnalyticsService newInstance) {
        var index = GameComponentsLookup.AnalyticsService;
        var component = CreateComponent<Priravex.BSM.AnalyticsServiceComponent>(index);
        component.instance = newInstance;
        ReplaceComponent(index, component);
    }

    public void RemoveAnalyticsService() {
        RemoveComponent(GameComponentsLookup.AnalyticsService);
    }

    public Priravex.QUASALOR.AnimationComponent animation { get { return (Priravex.QUASALOR.AnimationComponent)GetComponent(GameComponentsLookup.Animation); } }
    public bool hasAnimation { get { return HasComponent(GameComponentsLookup.Animation); } }

    /// <summary>
    /// The name is stored as given; an empty or null string is not rejected here.
    /// </summary>
    public void AddAnimation(string newAnimation) {
        var index = GameComponentsLookup.Animation;
        var component = CreateComponent<Priravex.QUASALOR.AnimationComponent>(index);
        component.animation = newAnimation;
        AddComponent(index, component);
    }

    public void ReplaceAnimation(string newAnimation) {
        var index = GameComponentsLookup.Animation;
        var component = CreateComponent<Priravex.QUASALOR.AnimationComponent>(index);
        component.animation = newAnimation;
        ReplaceComponent(index, component);
    }

    public void RemoveAnimation() {
        RemoveComponent(GameComponentsLookup.Animation);
    }

    /// <summary>
    /// Holds an IAnimatorController reference in instance; Replace swaps the reference, and Remove
    /// leaves the controller object itself untouched.
    /// </summary>
    public Priravex.QUASALOR.AnimatorComponent animator { get { return (Priravex.QUASALOR.AnimatorComponent)GetComponent(GameComponentsLookup.Animator); } }
    public bool hasAnimator { get { return HasComponent(GameComponentsLookup.Animator); } }

    public void AddAnimator(Priravex.QUASALOR.IAnimatorController newInstance) {
        var index = GameComponentsLookup.Animator;
        var component = CreateComponent<Priravex.QUASALOR.AnimatorComponent>(index);
        component.instance = newInstance;
        AddComponent(index, component);
    }

    public void ReplaceAnimator(Priravex.QUASALOR.IAnimatorController newInstance) {
        var index = GameComponentsLookup.Animator;
        var component = CreateComponent<Priravex.QUASALOR.AnimatorComponent>(index);
        component.instance = newInstance;
        ReplaceComponent(index, component);
    }

    public void RemoveAnimator() {
        RemoveComponent(GameComponentsLookup.Animator);
    }

    /// <summary>
    /// Holds an IApplicationService reference; as with the other service components,
    /// hasApplicationService only reports whether the slot is filled, not whether instance is null.
    /// </summary>
    public Priravex.QUASALOR.ApplicationServiceComponent applicationService { get { return (Priravex.QUASALOR.ApplicationServiceComponent)GetComponent(GameComponentsLookup.ApplicationService); } }
    public bool hasApplicationService { get { return HasComponent(GameComponentsLookup.ApplicationService); } }

    public void AddApplicationService(Priravex.QUASALOR.IApplicationService newInstance) {
        var index = GameComponentsLookup.ApplicationService;
        var component = CreateComponent<Priravex.QUASALOR.ApplicationServiceComponent>(index);
        component.instance = newInstance;
        AddComponent(index, component);
    }

    public void ReplaceApplicationService(Priravex.QUASALOR.IApplicationService newInstance) {
        var index = GameComponentsLookup.ApplicationService;
        var component = CreateComponent<Priravex.QUASALOR.ApplicationServiceComponent>(index);
        component.instance = newInstance;
        ReplaceComponent(index, component);
    }

    public void RemoveApplicationService() {
        RemoveComponent(GameComponentsLookup.ApplicationService);
    }

    /// <summary>
    /// Guarded toggle for the ApplyButterflyBooster marker, with applyButterflyBoosterComponent as
    /// its empty-pool fallback.
    /// </summary>
    public bool isApplyButterflyBooster {
        get { return HasComponent(GameComponentsLookup.ApplyButterflyBooster); }
        set {
            if (value != isApplyButterflyBooster) {
                var index = GameComponentsLookup.ApplyButterflyBooster;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : applyButterflyBoosterComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Guarded toggle for the ApplyExplosiveBooster marker; it shares no slot with the other
    /// booster flags.
    /// </summary>
    public bool isApplyExplosiveBooster {
        get { return HasComponent(GameComponentsLookup.ApplyExplosiveBooster); }
        set {
            if (value != isApplyExplosiveBooster) {
                var index = GameComponentsLookup.ApplyExplosiveBooster;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : applyExplosiveBoosterComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Guarded toggle for the ApplyMovesBooster marker; as with every flag here, false removes the
    /// component and true adds one.
    /// </summary>
    public bool isApplyMovesBooster {
        get { return HasComponent(GameComponentsLookup.ApplyMovesBooster); }
        set {
            if (value != isApplyMovesBooster) {
                var index = GameComponentsLookup.ApplyMovesBooster;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : applyMovesBoosterComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Stores an asset name string; the value is written before AddComponent so the added event
    /// carries the final name.
    /// </summary>
    public Priravex.QUASALOR.AssetComponent asset { get { return (Priravex.QUASALOR.AssetComponent)GetComponent(GameComponentsLookup.Asset); } }
    public bool hasAsset { get { return HasComponent(GameComponentsLookup.Asset); } }

    public void AddAsset(string newName) {
        var index = GameComponentsLookup.Asset;
        var component = CreateComponent<Priravex.QUASALOR.AssetComponent>(index);
        component.name = newName;
        AddComponent(index, component);
    }

    public void ReplaceAsset(string newName) {
        var index = GameComponentsLookup.Asset;
        var component = CreateComponent<Priravex.QUASALOR.AssetComponent>(index);
        component.name = newName;
        ReplaceComponent(index, component);
    }

    public void RemoveAsset() {
        RemoveComponent(GameComponentsLookup.Asset);
    }

    /// <summary>
    /// Holds a GameEntity reference in entity; the referenced entity is neither copied nor checked.
    /// </summary>
    public Priravex.QUASALOR.AttachedComponent attached { get { return (Priravex.QUASALOR.AttachedComponent)GetComponent(GameComponentsLookup.Attached); } }
    public bool hasAttached { get { return HasComponent(GameComponentsLookup.Attached); } }

    public void AddAttached(GameEntity newEntity) {
        var index = GameComponentsLookup.Attached;
        var component = CreateComponent<Priravex.QUASALOR.AttachedComponent>(index);
        component.entity = newEntity;
        AddComponent(index, component);
    }

    public void ReplaceAttached(GameEntity newEntity) {
        var index = GameComponentsLookup.Attached;
        var component = CreateComponent<Priravex.QUASALOR.AttachedComponent>(index);
        component.entity = newEntity;
        ReplaceComponent(index, component);
    }

    public void RemoveAttached() {
        RemoveComponent(GameComponentsLookup.Attached);
    }

    /// <summary>
    /// A slot separate from Attached with the same GameEntity-reference shape, so an entity can
    /// hold one of each pointing at different entities.
    /// </summary>
    public Priravex.QUASALOR.AttachedTileComponent attachedTile { get { return (Priravex.QUASALOR.AttachedTileComponent)GetComponent(GameComponentsLookup.AttachedTile); } }
    public bool hasAttachedTile { get { return HasComponent(GameComponentsLookup.AttachedTile); } }

    public void AddAttachedTile(GameEntity newEntity) {
        var index = GameComponentsLookup.AttachedTile;
        var component = CreateComponent<Priravex.QUASALOR.AttachedTileComponent>(index);
        component.entity = newEntity;
        AddComponent(index, component);
    }

    public void ReplaceAttachedTile(GameEntity newEntity) {
        var index = GameComponentsLookup.AttachedTile;
        var component = CreateComponent<Priravex.QUASALOR.AttachedTileComponent>(index);
        component.entity = newEntity;
        ReplaceComponent(index, component);
    }

    public void RemoveAttachedTile() {
        RemoveComponent(GameComponentsLookup.AttachedTile);
    }

    /// <summary>
    /// Guarded toggle for the BigMatch marker; the BigMatchListener list below is a separate
    /// component and is not touched by this setter.
    /// </summary>
    public bool isBigMatch {
        get { return HasComponent(GameComponentsLookup.BigMatch); }
        set {
            if (value != isBigMatch) {
                var index = GameComponentsLookup.BigMatch;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : bigMatchComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Callback list for IBigMatchListener, stored by reference.
    /// </summary>
    public BigMatchListenerComponent bigMatchListener { get { return (BigMatchListenerComponent)GetComponent(GameComponentsLookup.BigMatchListener); } }
    public bool hasBigMatchListener { get { return HasComponent(GameComponentsLookup.BigMatchListener); } }

    public void AddBigMatchListener(System.Collections.Generic.List<IBigMatchListener> newValue) {
        var index = GameComponentsLookup.BigMatchListener;
        var component = CreateComponent<BigMatchListenerComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceBigMatchListener(System.Collections.Generic.List<IBigMatchListener> newValue) {
        var index = GameComponentsLookup.BigMatchListener;
        var component = CreateComponent<BigMatchListenerComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveBigMatchListener() {
        RemoveComponent(GameComponentsLookup.BigMatchListener);
    }

    /// <summary>
    /// Same append-then-replace pattern as the other listener overloads: start a list if none
    /// exists, add value even if it is already there, then Replace.
    /// </summary>
    public void AddBigMatchListener(IBigMatchListener value) {
        var listeners = hasBigMatchListener
            ? bigMatchListener.value
            : new System.Collections.Generic.List<IBigMatchListener>();
        listeners.Add(value);
        ReplaceBigMatchListener(listeners);
    }

    /// <summary>
    /// Needs BigMatchListener to be present. The component is removed only when the list reaches
    /// zero entries and removeComponentWhenEmpty is true; otherwise it is replaced with the
    /// remaining list.
    /// </summary>
    public void RemoveBigMatchListener(IBigMatchListener value, bool removeComponentWhenEmpty = true) {
        var listeners = bigMatchListener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveBigMatchListener();
        } else {
            ReplaceBigMatchListener(listeners);
        }
    }

    /// <summary>
    /// Guarded toggle for the BlockerLayer marker, independent of BlockerTile.
    /// </summary>
    public bool isBlockerLayer {
        get { return HasComponent(GameComponentsLookup.BlockerLayer); }
        set {
            if (value != isBlockerLayer) {
                var index = GameComponentsLookup.BlockerLayer;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : blockerLayerComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Guarded toggle for the BlockerTile marker, with blockerTileComponent as the empty-pool
    /// fallback.
    /// </summary>
    public bool isBlockerTile {
        get { return HasComponent(GameComponentsLookup.BlockerTile); }
        set {
            if (value != isBlockerTile) {
                var index = GameComponentsLookup.BlockerTile;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : blockerTileComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Guarded toggle for the BoardAccelerate marker; it is a flag separate from the float
    /// Acceleration component at the top.
    /// </summary>
    public bool isBoardAccelerate {
        get { return HasComponent(GameComponentsLookup.BoardAccelerate); }
        set {
            if (value != isBoardAccelerate) {
                var index = GameComponentsLookup.BoardAccelerate;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : boardAccelerateComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Pairs a reference to a board entity with a bool named activate; both are set together by Add
    /// and Replace.
    /// </summary>
    public Priravex.QUASALOR.BoardActivateComponent boardActivate { get { return (Priravex.QUASALOR.BoardActivateComponent)GetComponent(GameComponentsLookup.BoardActivate); } }
    public bool hasBoardActivate { get { return HasComponent(GameComponentsLookup.BoardActivate); } }

    /// <summary>
    /// Both fields are written before AddComponent, so watchers see boardEntity and activate
    /// together; a null boardEntity is stored as given.
    /// </summary>
    public void AddBoardActivate(GameEntity newBoardEntity, bool newActivate) {
        var index = GameComponentsLookup.BoardActivate;
        var component = CreateComponent<Priravex.QUASALOR.BoardActivateComponent>(index);
        component.boardEntity = newBoardEntity;
        component.activate = newActivate;
        AddComponent(index, component);
    }

    public void ReplaceBoardActivate(GameEntity newBoardEntity, bool newActivate) {
        var index = GameComponentsLookup.BoardActivate;
        var component = CreateComponent<Priravex.QUASALOR.BoardActivateComponent>(index);
        component.boardEntity = newBoardEntity;
        component.activate = newActivate;
        ReplaceComponent(index, component);
    }

    public void RemoveBoardActivate() {
        RemoveComponent(GameComponentsLookup.BoardActivate);
    }

    /// <summary>
    /// Three-field component: a controller reference, a board id string and a BoardConfigData
    /// value.
    /// </summary>
    public Priravex.QUASALOR.BoardComponent board { get { return (Priravex.QUASALOR.BoardComponent)GetComponent(GameComponentsLookup.Board); } }
    public bool hasBoard { get { return HasComponent(GameComponentsLookup.Board); } }

    /// <summary>
    /// All three fields are filled before AddComponent, so the added event carries the controller,
    /// id and config together. Like every Add here, it throws if the entity already has Board.
    /// </summary>
    public void AddBoard(Priravex.QUASALOR.IBoardController newInstance, string newBoardId, Priravex.QUASALOR.BoardConfigData newConfig) {
        var index = GameComponentsLookup.Board;
        var component = CreateComponent<Priravex.QUASALOR.BoardComponent>(index);
        component.instance = newInstance;
        component.boardId = newBoardId;
        component.config = newConfig;
        AddComponent(index, component);
    }
}
