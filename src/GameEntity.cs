using System.Collections.Generic;

public sealed partial class GameEntity : Entitas.Entity, IActivatedEntity, IConsumedEntity, IDelayEntity, IDestroyedEntity, IFinishedEntity, IGameModeStartEntity, ILifeTimeEntity {

    /// <summary>
    /// GetComponent throws when the component is absent, so read this only after hasAcceleration is
    /// true.
    /// </summary>
    public Priravex.QUASALOR.AccelerationComponent acceleration { get { return (Priravex.QUASALOR.AccelerationComponent)GetComponent(16); } }
    public bool hasAcceleration { get { return HasComponent(16); } }

    public void AddAcceleration(float newValue) {
        // Index 16 is the slot for this component. The getter, has check, add, replace and remove
        // must all use the same number, or they read and write different slots.
        var index = 16;
        // CreateComponent may hand back a pooled instance that still holds an earlier value, so
        // every field is assigned before it is attached.
        var component = CreateComponent<Priravex.QUASALOR.AccelerationComponent>(index);
        component.value = newValue;
        // Entitas AddComponent throws if the entity already has a component at this index. Use
        // ReplaceAcceleration when it may be present.
        AddComponent(index, component);
    }

    public void ReplaceAcceleration(float newValue) {
        var index = 16;
        var component = CreateComponent<Priravex.QUASALOR.AccelerationComponent>(index);
        component.value = newValue;
        // ReplaceComponent adds the component if it is absent and otherwise swaps it in, raising a
        // replace event even when the value is unchanged.
        ReplaceComponent(index, component);
    }

    public void RemoveAcceleration() {
        // Entitas RemoveComponent throws when the component is absent. Check hasAcceleration first
        // if unsure.
        RemoveComponent(16);
    }

    public bool wasActionApplied {
        get { return HasComponent(17); }
        set {
            // Setting the flag to the state it already has does nothing, so it never adds twice or
            // removes a missing component, and it raises no change event.
            if (value != wasActionApplied) {
                var index = 17;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    // A flag component carries no value, so any instance serves: a pooled one if
                    // the pool has one, otherwise the actionAppliedComponent member.
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : actionAppliedComponent;

                    AddComponent(index, component);
                } else {
                    // This branch runs only when the flag is currently set, so RemoveComponent
                    // never meets an absent component from here.
                    RemoveComponent(index);
                }
            }
        }
    }

    public bool isActivated {
        get { return HasComponent(18); }
        set {
            // Unchanged values are ignored, so toggling to the same state raises no event.
            if (value != isActivated) {
                var index = 18;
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

    public bool isActive {
        get { return HasComponent(19); }
        set {
            // Unchanged values are ignored. Only a real change adds or removes component 19.
            if (value != isActive) {
                var index = 19;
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
    /// Listener components sit at indices 0 to 3, apart from the data components they watch, e.g.
    /// activeListener at 0 while isActive uses 19.
    /// </summary>
    public ActiveListenerComponent activeListener { get { return (ActiveListenerComponent)GetComponent(0); } }
    public bool hasActiveListener { get { return HasComponent(0); } }

    /// <summary>
    /// The list is stored by reference, not copied, so later changes to the caller's list show up
    /// in the component without any replace event.
    /// </summary>
    public void AddActiveListener(System.Collections.Generic.List<IActiveListener> newValue) {
        var index = 0;
        var component = CreateComponent<ActiveListenerComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replacing with the same list object still counts as a change. The single-listener overloads
    /// rely on this.
    /// </summary>
    public void ReplaceActiveListener(System.Collections.Generic.List<IActiveListener> newValue) {
        var index = 0;
        var component = CreateComponent<ActiveListenerComponent>(index);
        // A new component wraps the list each time, while the list object itself may be the same.
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveActiveListener() {
        RemoveComponent(0);
    }

    /// <summary>
    /// Registers one listener by changing the stored list in place and then replacing the component
    /// with a new wrapper around that same list. The replace step is what makes the entity report a
    /// change. With no component yet, a fresh list is created and the component is added through
    /// ReplaceActiveListener.
    /// </summary>
    public void AddActiveListener(IActiveListener value) {
        var listeners = hasActiveListener
            ? activeListener.value
            : new System.Collections.Generic.List<IActiveListener>();
        // List.Add does not check for duplicates, so registering the same listener twice stores it
        // twice.
        listeners.Add(value);
        ReplaceActiveListener(listeners);
    }

    /// <summary>
    /// Precondition: the entity must already have the component. activeListener goes through
    /// GetComponent, which throws in Entitas when the component is absent.
    /// </summary>
    public void RemoveActiveListener(IActiveListener value, bool removeComponentWhenEmpty = true) {
        var listeners = activeListener.value;
        // List.Remove drops only the first matching entry and returns false without a change if
        // the value is absent. The component is still replaced below in that case.
        listeners.Remove(value);
        // With the default true, removing the last listener removes the whole component, so
        // hasActiveListener becomes false. Passing false keeps the component with an empty list,
        // e.g. 1 listener, remove it, Count 0, component stays.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveActiveListener();
        } else {
            ReplaceActiveListener(listeners);
        }
    }

    public ActiveRemovedListenerComponent activeRemovedListener { get { return (ActiveRemovedListenerComponent)GetComponent(1); } }
    public bool hasActiveRemovedListener { get { return HasComponent(1); } }

    public void AddActiveRemovedListener(System.Collections.Generic.List<IActiveRemovedListener> newValue) {
        // Entitas AddComponent throws if a removed-listener component is already present at index
        // 1.
        var index = 1;
        var component = CreateComponent<ActiveRemovedListenerComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceActiveRemovedListener(System.Collections.Generic.List<IActiveRemovedListener> newValue) {
        var index = 1;
        var component = CreateComponent<ActiveRemovedListenerComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveActiveRemovedListener() {
        RemoveComponent(1);
    }

    /// <summary>
    /// Same in-place pattern as AddActiveListener(IActiveListener). Duplicates are kept and a
    /// missing component is created on the first call.
    /// </summary>
    public void AddActiveRemovedListener(IActiveRemovedListener value) {
        var listeners = hasActiveRemovedListener
            ? activeRemovedListener.value
            : new System.Collections.Generic.List<IActiveRemovedListener>();
        listeners.Add(value);
        ReplaceActiveRemovedListener(listeners);
    }

    /// <summary>
    /// Requires the component to be present. An empty list removes it unless
    /// removeComponentWhenEmpty is false.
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

    public bool isAddMovesTile {
        get { return HasComponent(20); }
        set {
            if (value != isAddMovesTile) {
                var index = 20;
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

    public bool isAICellVisited {
        get { return HasComponent(21); }
        set {
            // Setting the same value twice is a no-op, so repeated marking in a search pass does
            // not throw.
            if (value != isAICellVisited) {
                var index = 21;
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

    public bool isAICleanCells {
        get { return HasComponent(22); }
        set {
            if (value != isAICleanCells) {
                var index = 22;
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

    public Priravex.QUASALOR.AIMatcherCellComponent aIMatcherCell { get { return (Priravex.QUASALOR.AIMatcherCellComponent)GetComponent(23); } }
    public bool hasAIMatcherCell { get { return HasComponent(23); } }

    /// <summary>
    /// Only the reference to the other entity is stored. Nothing here checks that it is non-null or
    /// still alive.
    /// </summary>
    public void AddAIMatcherCell(GameEntity newMatcher) {
        var index = 23;
        var component = CreateComponent<Priravex.QUASALOR.AIMatcherCellComponent>(index);
        component.matcher = newMatcher;
        AddComponent(index, component);
    }

    public void ReplaceAIMatcherCell(GameEntity newMatcher) {
        var index = 23;
        var component = CreateComponent<Priravex.QUASALOR.AIMatcherCellComponent>(index);
        component.matcher = newMatcher;
        ReplaceComponent(index, component);
    }

    public void RemoveAIMatcherCell() {
        RemoveComponent(23);
    }

    public bool isAim {
        get { return HasComponent(24); }
        set {
            if (value != isAim) {
                var index = 24;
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

    public Priravex.QUASALOR.AimHelperComponent aimHelper { get { return (Priravex.QUASALOR.AimHelperComponent)GetComponent(25); } }
    public bool hasAimHelper { get { return HasComponent(25); } }

    /// <summary>
    /// Both values are always written together. Replacing only the radius needs the current range
    /// passed back in, e.g. ReplaceAimHelper(2.5f, aimHelper.range).
    /// </summary>
    public void AddAimHelper(float newRadius, int newRange) {
        var index = 25;
        var component = CreateComponent<Priravex.QUASALOR.AimHelperComponent>(index);
        component.radius = newRadius;
        component.range = newRange;
        AddComponent(index, component);
    }

    public void ReplaceAimHelper(float newRadius, int newRange) {
        var index = 25;
        var component = CreateComponent<Priravex.QUASALOR.AimHelperComponent>(index);
        component.radius = newRadius;
        component.range = newRange;
        ReplaceComponent(index, component);
    }

    public void RemoveAimHelper() {
        RemoveComponent(25);
    }

    public bool isAiming {
        get { return HasComponent(26); }
        set {
            if (value != isAiming) {
                var index = 26;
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

    public Priravex.QUASALOR.AimSectionsComponent aimSections { get { return (Priravex.QUASALOR.AimSectionsComponent)GetComponent(27); } }
    public bool hasAimSections { get { return HasComponent(27); } }

    /// <summary>
    /// The list object itself is kept. Changing its contents later changes the sections seen
    /// through aimSections without a replace event.
    /// </summary>
    public void AddAimSections(System.Collections.Generic.List<GameEntity> newSections) {
        var index = 27;
        var component = CreateComponent<Priravex.QUASALOR.AimSectionsComponent>(index);
        component.sections = newSections;
        AddComponent(index, component);
    }

    public void ReplaceAimSections(System.Collections.Generic.List<GameEntity> newSections) {
        var index = 27;
        var component = CreateComponent<Priravex.QUASALOR.AimSectionsComponent>(index);
        component.sections = newSections;
        ReplaceComponent(index, component);
    }

    public void RemoveAimSections() {
        RemoveComponent(27);
    }

    public Priravex.QUASALOR.AISimulatedMimeticColorsComponent aISimulatedMimeticColors { get { return (Priravex.QUASALOR.AISimulatedMimeticColorsComponent)GetComponent(28); } }
    public bool hasAISimulatedMimeticColors { get { return HasComponent(28); } }

    /// <summary>
    /// The caller's list is stored as is. Mutating it afterwards changes the stored colours without
    /// notifying anything.
    /// </summary>
    public void AddAISimulatedMimeticColors(System.Collections.Generic.List<Priravex.QUASALOR.TileColor> newColors) {
        var index = 28;
        var component = CreateComponent<Priravex.QUASALOR.AISimulatedMimeticColorsComponent>(index);
        component.colors = newColors;
        AddComponent(index, component);
    }

    public void ReplaceAISimulatedMimeticColors(System.Collections.Generic.List<Priravex.QUASALOR.TileColor> newColors) {
        var index = 28;
        var component = CreateComponent<Priravex.QUASALOR.AISimulatedMimeticColorsComponent>(index);
        component.colors = newColors;
        ReplaceComponent(index, component);
    }

    public void RemoveAISimulatedMimeticColors() {
        RemoveComponent(28);
    }

    public Priravex.QUASALOR.AITileIsolatedMatchedComponent aITileIsolatedMatched { get { return (Priravex.QUASALOR.AITileIsolatedMatchedComponent)GetComponent(29); } }
    public bool hasAITileIsolatedMatched { get { return HasComponent(29); } }

    /// <summary>
    /// The id string is stored unchecked, so null or an empty string is accepted.
    /// </summary>
    public void AddAITileIsolatedMatched(string newSourceId) {
        var index = 29;
        var component = CreateComponent<Priravex.QUASALOR.AITileIsolatedMatchedComponent>(index);
        component.sourceId = newSourceId;
        AddComponent(index, component);
    }

    public void ReplaceAITileIsolatedMatched(string newSourceId) {
        var index = 29;
        var component = CreateComponent<Priravex.QUASALOR.AITileIsolatedMatchedComponent>(index);
        component.sourceId = newSourceId;
        ReplaceComponent(index, component);
    }

    public void RemoveAITileIsolatedMatched() {
        RemoveComponent(29);
    }

    public Priravex.QUASALOR.AITileMatchedComponent aITileMatched { get { return (Priravex.QUASALOR.AITileMatchedComponent)GetComponent(30); } }
    public bool hasAITileMatched { get { return HasComponent(30); } }

    public void AddAITileMatched(string newSourceId) {
        var index = 30;
        var component = CreateComponent<Priravex.QUASALOR.AITileMatchedComponent>(index);
        component.sourceId = newSourceId;
        AddComponent(index, component);
    }

    public void ReplaceAITileMatched(string newSourceId) {
        var index = 30;
        var component = CreateComponent<Priravex.QUASALOR.AITileMatchedComponent>(index);
        component.sourceId = newSourceId;
        ReplaceComponent(index, component);
    }

    public void RemoveAITileMatched() {
        RemoveComponent(30);
    }

    public Priravex.QUASALOR.AITileNearbyMatchedComponent aITileNearbyMatched { get { return (Priravex.QUASALOR.AITileNearbyMatchedComponent)GetComponent(31); } }
    public bool hasAITileNearbyMatched { get { return HasComponent(31); } }

    public void AddAITileNearbyMatched(string newSourceId) {
        var index = 31;
        var component = CreateComponent<Priravex.QUASALOR.AITileNearbyMatchedComponent>(index);
        component.sourceId = newSourceId;
        AddComponent(index, component);
    }

    public void ReplaceAITileNearbyMatched(string newSourceId) {
        var index = 31;
        var component = CreateComponent<Priravex.QUASALOR.AITileNearbyMatchedComponent>(index);
        component.sourceId = newSourceId;
        ReplaceComponent(index, component);
    }

    public void RemoveAITileNearbyMatched() {
        RemoveComponent(31);
    }

    public bool isAITileVisited {
        get { return HasComponent(32); }
        set {
            // Re-marking an already visited tile changes nothing and raises no event.
            if (value != isAITileVisited) {
                var index = 32;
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

    public bool isAlmostThereShowed {
        get { return HasComponent(33); }
        set {
            if (value != isAlmostThereShowed) {
                var index = 33;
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

    public Priravex.QUASALOR.AmountComponent amount { get { return (Priravex.QUASALOR.AmountComponent)GetComponent(34); } }
    public bool hasAmount { get { return HasComponent(34); } }

    /// <summary>
    /// Any int, including zero or a negative number, is stored as given. No range is enforced here.
    /// </summary>
    public void AddAmount(int newValue) {
        var index = 34;
        var component = CreateComponent<Priravex.QUASALOR.AmountComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAmount(int newValue) {
        // Every call raises a replace event, even when newValue equals the current amount.
        var index = 34;
        var component = CreateComponent<Priravex.QUASALOR.AmountComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAmount() {
        RemoveComponent(34);
    }

    public AmountListenerComponent amountListener { get { return (AmountListenerComponent)GetComponent(2); } }
    public bool hasAmountListener { get { return HasComponent(2); } }

    public void AddAmountListener(System.Collections.Generic.List<IAmountListener> newValue) {
        var index = 2;
        var component = CreateComponent<AmountListenerComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAmountListener(System.Collections.Generic.List<IAmountListener> newValue) {
        var index = 2;
        var component = CreateComponent<AmountListenerComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAmountListener() {
        RemoveComponent(2);
    }

    /// <summary>
    /// Same in-place pattern as AddActiveListener(IActiveListener), applied to the amount listener
    /// list at index 2.
    /// </summary>
    public void AddAmountListener(IAmountListener value) {
        var listeners = hasAmountListener
            ? amountListener.value
            : new System.Collections.Generic.List<IAmountListener>();
        listeners.Add(value);
        ReplaceAmountListener(listeners);
    }

    /// <summary>
    /// Throws through amountListener if no listener component exists. An absent value leaves the
    /// list unchanged but still replaces the component.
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
    /// Index 339 lies far from the other slots shown. It must still match the index used by
    /// analyticsService, hasAnalyticsService and the other members.
    /// </summary>
    public Priravex.BSM.AnalyticsServiceComponent analyticsService { get { return (Priravex.BSM.AnalyticsServiceComponent)GetComponent(339); } }
    public bool hasAnalyticsService { get { return HasComponent(339); } }

    /// <summary>
    /// Entitas AddComponent throws if a service is already attached at 339. Use
    /// ReplaceAnalyticsService to swap one in.
    /// </summary>
    public void AddAnalyticsService(Priravex.BSM.IAnalyticsService newInstance) {
        var index = 339;
        var component = CreateComponent<Priravex.BSM.AnalyticsServiceComponent>(index);
        component.instance = newInstance;
        AddComponent(index, component);
    }

    public void ReplaceAnalyticsService(Priravex.BSM.IAnalyticsService newInstance) {
        var index = 339;
        var component = CreateComponent<Priravex.BSM.AnalyticsServiceComponent>(index);
        component.instance = newInstance;
        ReplaceComponent(index, component);
    }

    public void RemoveAnalyticsService() {
        RemoveComponent(339);
    }

    public Priravex.QUASALOR.AnimationComponent animation { get { return (Priravex.QUASALOR.AnimationComponent)GetComponent(35); } }
    public bool hasAnimation { get { return HasComponent(35); } }

    /// <summary>
    /// Any string is accepted, including null.
    /// </summary>
    public void AddAnimation(string newAnimation) {
        var index = 35;
        var component = CreateComponent<Priravex.QUASALOR.AnimationComponent>(index);
        component.animation = newAnimation;
        AddComponent(index, component);
    }

    public void ReplaceAnimation(string newAnimation) {
        var index = 35;
        var component = CreateComponent<Priravex.QUASALOR.AnimationComponent>(index);
        component.animation = newAnimation;
        ReplaceComponent(index, component);
    }

    public void RemoveAnimation() {
        RemoveComponent(35);
    }

    public Priravex.QUASALOR.AnimatorComponent animator { get { return (Priravex.QUASALOR.AnimatorComponent)GetComponent(36); } }
    public bool hasAnimator { get { return HasComponent(36); } }

    /// <summary>
    /// The controller is stored by reference. Replacing it does not touch the previous instance.
    /// </summary>
    public void AddAnimator(Priravex.QUASALOR.IAnimatorController newInstance) {
        var index = 36;
        var component = CreateComponent<Priravex.QUASALOR.AnimatorComponent>(index);
        component.instance = newInstance;
        AddComponent(index, component);
    }

    public void ReplaceAnimator(Priravex.QUASALOR.IAnimatorController newInstance) {
        var index = 36;
        var component = CreateComponent<Priravex.QUASALOR.AnimatorComponent>(index);
        component.instance = newInstance;
        ReplaceComponent(index, component);
    }

    public void RemoveAnimator() {
        RemoveComponent(36);
    }

    public Priravex.QUASALOR.ApplicationServiceComponent applicationService { get { return (Priravex.QUASALOR.ApplicationServiceComponent)GetComponent(37); } }
    public bool hasApplicationService { get { return HasComponent(37); } }

    /// <summary>
    /// The service instance is stored by reference, and a null argument is accepted.
    /// </summary>
    public void AddApplicationService(Priravex.QUASALOR.IApplicationService newInstance) {
        var index = 37;
        var component = CreateComponent<Priravex.QUASALOR.ApplicationServiceComponent>(index);
        component.instance = newInstance;
        AddComponent(index, component);
    }

    public void ReplaceApplicationService(Priravex.QUASALOR.IApplicationService newInstance) {
        var index = 37;
        var component = CreateComponent<Priravex.QUASALOR.ApplicationServiceComponent>(index);
        component.instance = newInstance;
        ReplaceComponent(index, component);
    }

    public void RemoveApplicationService() {
        RemoveComponent(37);
    }

    public bool isApplyButterflyBooster {
        get { return HasComponent(38); }
        set {
            if (value != isApplyButterflyBooster) {
                var index = 38;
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

    public bool isApplyExplosiveBooster {
        get { return HasComponent(39); }
        set {
            if (value != isApplyExplosiveBooster) {
                var index = 39;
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

    public bool isApplyMovesBooster {
        get { return HasComponent(40); }
        set {
            if (value != isApplyMovesBooster) {
                var index = 40;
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

    public Priravex.QUASALOR.AssetComponent asset { get { return (Priravex.QUASALOR.AssetComponent)GetComponent(41); } }
    public bool hasAsset { get { return HasComponent(41); } }

    /// <summary>
    /// The name is stored unchecked, so null or empty values are kept as given.
    /// </summary>
    public void AddAsset(string newName) {
        var index = 41;
        var component = CreateComponent<Priravex.QUASALOR.AssetComponent>(index);
        component.name = newName;
        AddComponent(index, component);
    }

    public void ReplaceAsset(string newName) {
        var index = 41;
        var component = CreateComponent<Priravex.QUASALOR.AssetComponent>(index);
        component.name = newName;
        ReplaceComponent(index, component);
    }

    public void RemoveAsset() {
        RemoveComponent(41);
    }

    public Priravex.QUASALOR.AttachedComponent attached { get { return (Priravex.QUASALOR.AttachedComponent)GetComponent(42); } }
    public bool hasAttached { get { return HasComponent(42); } }

    /// <summary>
    /// Holds a reference to another entity, and a null argument is stored as given.
    /// </summary>
    public void AddAttached(GameEntity newEntity) {
        var index = 42;
        var component = CreateComponent<Priravex.QUASALOR.AttachedComponent>(index);
        component.entity = newEntity;
        AddComponent(index, component);
    }

    public void ReplaceAttached(GameEntity newEntity) {
        var index = 42;
        var component = CreateComponent<Priravex.QUASALOR.AttachedComponent>(index);
        component.entity = newEntity;
        ReplaceComponent(index, component);
    }

    public void RemoveAttached() {
        RemoveComponent(42);
    }

    public Priravex.QUASALOR.AttachedTileComponent attachedTile { get { return (Priravex.QUASALOR.AttachedTileComponent)GetComponent(43); } }
    public bool hasAttachedTile { get { return HasComponent(43); } }

    public void AddAttachedTile(GameEntity newEntity) {
        var index = 43;
        var component = CreateComponent<Priravex.QUASALOR.AttachedTileComponent>(index);
        component.entity = newEntity;
        AddComponent(index, component);
    }

    public void ReplaceAttachedTile(GameEntity newEntity) {
        var index = 43;
        var component = CreateComponent<Priravex.QUASALOR.AttachedTileComponent>(index);
        component.entity = newEntity;
        ReplaceComponent(index, component);
    }

    public void RemoveAttachedTile() {
        RemoveComponent(43);
    }

    public bool isBigMatch {
        get { return HasComponent(44); }
        set {
            if (value != isBigMatch) {
                var index = 44;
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

    public BigMatchListenerComponent bigMatchListener { get { return (BigMatchListenerComponent)GetComponent(3); } }
    public bool hasBigMatchListener { get { return HasComponent(3); } }

    public void AddBigMatchListener(System.Collections.Generic.List<IBigMatchListener> newValue) {
        var index = 3;
        var component = CreateComponent<BigMatchListenerComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceBigMatchListener(System.Collections.Generic.List<IBigMatchListener> newValue) {
        var index = 3;
        var component = CreateComponent<BigMatchListenerComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveBigMatchListener() {
        RemoveComponent(3);
    }

    /// <summary>
    /// Same in-place pattern as the other listener registrations, applied to index 3. Adding a
    /// listener twice stores it twice.
    /// </summary>
    public void AddBigMatchListener(IBigMatchListener value) {
        var listeners = hasBigMatchListener
            ? bigMatchListener.value
            : new System.Collections.Generic.List<IBigMatchListener>();
        listeners.Add(value);
        ReplaceBigMatchListener(listeners);
    }

    /// <summary>
    /// The entity must have a BigMatchListener component. Only the first matching entry is removed.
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

    public bool isBlockerLayer {
        get { return HasComponent(45); }
        set {
            if (value != isBlockerLayer) {
                var index = 45;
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

    public bool isBlockerTile {
        get { return HasComponent(46); }
        set {
            if (value != isBlockerTile) {
                var index = 46;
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

    public bool isBoardAccelerate {
        get { return HasComponent(47); }
        set {
            if (value != isBoardAccelerate) {
                var index = 47;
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

    public Priravex.QUASALOR.BoardActivateComponent boardActivate { get { return (Priravex.QUASALOR.BoardActivateComponent)GetComponent(48); } }
    public bool hasBoardActivate { get { return HasComponent(48); } }

    /// <summary>
    /// Both fields are written on every call. There is no way to change just the flag without also
    /// passing the board entity.
    /// </summary>
    public void AddBoardActivate(GameEntity newBoardEntity, bool newActivate) {
        var index = 48;
        var component = CreateComponent<Priravex.QUASALOR.BoardActivateComponent>(index);
        component.boardEntity = newBoardEntity;
        component.activate = newActivate;
        AddComponent(index, component);
    }

    public void ReplaceBoardActivate(GameEntity newBoardEntity, bool newActivate) {
        var index = 48;
        var component = CreateComponent<Priravex.QUASALOR.BoardActivateComponent>(index);
        component.boardEntity = newBoardEntity;
        component.activate = newActivate;
        ReplaceComponent(index, component);
    }

    public void RemoveBoardActivate() {
        RemoveComponent(48);
    }

    public Priravex.QUASALOR.BoardComponent board { get { return (Priravex.QUASALOR.BoardComponent)GetComponent(49); } }
    public bool hasBoard { get { return HasComponent(49); } }

    /// <summary>
    /// All three fields are set together. A replace with a null config stores null rather than
    /// keeping the old one.
    /// </summary>
    public void AddBoard(Priravex.QUASALOR.IBoardController newInstance, string newBoardId, Priravex.QUASALOR.BoardConfigData newConfig) {
        var index = 49;
        var component = CreateComponent<Priravex.QUASALOR.BoardComponent>(index);
        component.instance = newInstance;
        component.boardId = newBoardId;
        component.config = newConfig;
        AddComponent(index, component);
    }
}
