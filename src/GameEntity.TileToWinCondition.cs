public sealed partial class GameEntity : Entitas.Entity {

    // TileCreateByCell
    public bool hasTileCreateByCell { get { return HasComponent(GameComponentsLookup.TileCreateByCell); } }

    /// <summary>
    /// Fills a TileCreateByCell component with the four values and attaches it to the entity. In
    /// Entitas, AddComponent throws if the entity already holds this index, so use
    /// ReplaceTileCreateByCell when a request may already be on the entity. cellEntity is stored as
    /// a reference, so the component points at the live cell entity and not at a snapshot of it.
    /// </summary>
    public void AddTileCreateByCell(string newTileId, GameEntity newCellEntity, string newLayerConfigId, string newBoardId) {
        var index = GameComponentsLookup.TileCreateByCell;
        // CreateComponent takes a recycled instance from this index's component pool when one is
        // there and builds a new one otherwise. A recycled instance still carries the values of
        // its last owner, so every field below is assigned to keep old values from carrying over.
        var component = CreateComponent<Priravex.QUASALOR.TileCreateByCellComponent>(index);
        component.tileId = newTileId;
        component.cellEntity = newCellEntity;
        component.layerConfigId = newLayerConfigId;
        component.boardId = newBoardId;
        // The component is attached only after all its fields are set, so code that reacts to the
        // add sees complete data.
        AddComponent(index, component);
    }

    /// <summary>
    /// Works whether or not the component is already present. ReplaceComponent adds it when it is
    /// missing. When it is present, the new instance replaces the old one and the old one goes back
    /// to the pool, so code must not keep a reference to the old component object.
    /// </summary>
    public void ReplaceTileCreateByCell(string newTileId, GameEntity newCellEntity, string newLayerConfigId, string newBoardId) {
        var index = GameComponentsLookup.TileCreateByCell;
        var component = CreateComponent<Priravex.QUASALOR.TileCreateByCellComponent>(index);
        component.tileId = newTileId;
        component.cellEntity = newCellEntity;
        component.layerConfigId = newLayerConfigId;
        component.boardId = newBoardId;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// In Entitas, RemoveComponent throws when the index is absent, so check hasTileCreateByCell
    /// first when unsure. The removed instance returns to the pool for later CreateComponent calls.
    /// </summary>
    public void RemoveTileCreateByCell() {
        RemoveComponent(GameComponentsLookup.TileCreateByCell);
    }

    // TileCreateByPartyTime
    public Priravex.QUASALOR.TileCreateByPartyTimeComponent tileCreateByPartyTime { get { return (Priravex.QUASALOR.TileCreateByPartyTimeComponent)GetComponent(GameComponentsLookup.TileCreateByPartyTime); } }
    /// <summary>
    /// Tests only whether the index is present. The tileCreateByPartyTime getter casts whatever
    /// GetComponent returns, so check this first wherever the component may be missing.
    /// </summary>
    public bool hasTileCreateByPartyTime { get { return HasComponent(GameComponentsLookup.TileCreateByPartyTime); } }

    /// <summary>
    /// position is a Vector3 struct and is copied into the component. delay is stored as given,
    /// with no clamping, so zero or negative values reach the component unchanged.
    /// </summary>
    public void AddTileCreateByPartyTime(string newTileId, UnityEngine.Vector3 newPosition, float newDelay) {
        var index = GameComponentsLookup.TileCreateByPartyTime;
        var component = CreateComponent<Priravex.QUASALOR.TileCreateByPartyTimeComponent>(index);
        component.tileId = newTileId;
        component.position = newPosition;
        component.delay = newDelay;
        AddComponent(index, component);
    }

    /// <summary>
    /// Takes the same three values as AddTileCreateByPartyTime. Use it when a party-time request
    /// may already be on the entity, since a second Add would throw.
    /// </summary>
    public void ReplaceTileCreateByPartyTime(string newTileId, UnityEngine.Vector3 newPosition, float newDelay) {
        var index = GameComponentsLookup.TileCreateByPartyTime;
        var component = CreateComponent<Priravex.QUASALOR.TileCreateByPartyTimeComponent>(index);
        component.tileId = newTileId;
        component.position = newPosition;
        component.delay = newDelay;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Detaches the component and pools it. Reading tileCreateByPartyTime after this needs a fresh
    /// has-check.
    /// </summary>
    public void RemoveTileCreateByPartyTime() {
        RemoveComponent(GameComponentsLookup.TileCreateByPartyTime);
    }

    // TileCreateByShooter
    public Priravex.QUASALOR.TileCreateByShooterComponent tileCreateByShooter { get { return (Priravex.QUASALOR.TileCreateByShooterComponent)GetComponent(GameComponentsLookup.TileCreateByShooter); } }
    /// <summary>
    /// Presence test for the shooter-created tile request. Check it before using the
    /// tileCreateByShooter getter.
    /// </summary>
    public bool hasTileCreateByShooter { get { return HasComponent(GameComponentsLookup.TileCreateByShooter); } }

    /// <summary>
    /// Records a tile id together with the shooter entity that produced it. shooterEntity is a
    /// reference, so the component reads the shooter's current state rather than a copy.
    /// </summary>
    public void AddTileCreateByShooter(string newTileId, GameEntity newShooterEntity) {
        var index = GameComponentsLookup.TileCreateByShooter;
        var component = CreateComponent<Priravex.QUASALOR.TileCreateByShooterComponent>(index);
        component.tileId = newTileId;
        component.shooterEntity = newShooterEntity;
        AddComponent(index, component);
    }

    /// <summary>
    /// Both values must be passed again, because the replacement is a new component and does not
    /// merge with the old one.
    /// </summary>
    public void ReplaceTileCreateByShooter(string newTileId, GameEntity newShooterEntity) {
        var index = GameComponentsLookup.TileCreateByShooter;
        var component = CreateComponent<Priravex.QUASALOR.TileCreateByShooterComponent>(index);
        component.tileId = newTileId;
        component.shooterEntity = newShooterEntity;
        ReplaceComponent(index, component);
    }

    public void RemoveTileCreateByShooter() {
        RemoveComponent(GameComponentsLookup.TileCreateByShooter);
    }

    // TileDamage
    public Priravex.QUASALOR.TileDamageComponent tileDamage { get { return (Priravex.QUASALOR.TileDamageComponent)GetComponent(GameComponentsLookup.TileDamage); } }
    /// <summary>
    /// Presence test for TileDamage. The damage target is a field, so an entity other than the tile
    /// itself can carry this component.
    /// </summary>
    public bool hasTileDamage { get { return HasComponent(GameComponentsLookup.TileDamage); } }

    /// <summary>
    /// Stores the target tile reference and an integer damage amount. The amount is not
    /// range-checked, so zero or negative values are kept as given.
    /// </summary>
    public void AddTileDamage(GameEntity newTile, int newDamage) {
        var index = GameComponentsLookup.TileDamage;
        var component = CreateComponent<Priravex.QUASALOR.TileDamageComponent>(index);
        component.tile = newTile;
        component.damage = newDamage;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replacing overwrites the damage; it does not add to it. ReplaceTileDamage(tile, 2) followed
    /// by ReplaceTileDamage(tile, 3) leaves damage at 3, not 5. To accumulate, read
    /// tileDamage.damage first and pass the sum.
    /// </summary>
    public void ReplaceTileDamage(GameEntity newTile, int newDamage) {
        var index = GameComponentsLookup.TileDamage;
        var component = CreateComponent<Priravex.QUASALOR.TileDamageComponent>(index);
        component.tile = newTile;
        component.damage = newDamage;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Pools the component. After this the entity reports hasTileDamage as false.
    /// </summary>
    public void RemoveTileDamage() {
        RemoveComponent(GameComponentsLookup.TileDamage);
    }

    // TileDestroy
    public Priravex.QUASALOR.TileDestroyComponent tileDestroy { get { return (Priravex.QUASALOR.TileDestroyComponent)GetComponent(GameComponentsLookup.TileDestroy); } }
    /// <summary>
    /// Presence test for the destroy request. Check it before reading tileDestroy.
    /// </summary>
    public bool hasTileDestroy { get { return HasComponent(GameComponentsLookup.TileDestroy); } }

    /// <summary>
    /// Pairs the tile to destroy with withEffect. The two are stored separately, so the same tile
    /// can be queued with or without an effect depending on the caller.
    /// </summary>
    public void AddTileDestroy(GameEntity newTileEntity, bool newWithEffect) {
        var index = GameComponentsLookup.TileDestroy;
        var component = CreateComponent<Priravex.QUASALOR.TileDestroyComponent>(index);
        component.tileEntity = newTileEntity;
        component.withEffect = newWithEffect;
        AddComponent(index, component);
    }

    /// <summary>
    /// Swaps in a new component holding both values, which lets a caller change withEffect on a
    /// pending request without first removing it.
    /// </summary>
    public void ReplaceTileDestroy(GameEntity newTileEntity, bool newWithEffect) {
        var index = GameComponentsLookup.TileDestroy;
        var component = CreateComponent<Priravex.QUASALOR.TileDestroyComponent>(index);
        component.tileEntity = newTileEntity;
        component.withEffect = newWithEffect;
        ReplaceComponent(index, component);
    }

    public void RemoveTileDestroy() {
        RemoveComponent(GameComponentsLookup.TileDestroy);
    }

    // TileDestroyListener
    public TileDestroyListenerComponent tileDestroyListener { get { return (TileDestroyListenerComponent)GetComponent(GameComponentsLookup.TileDestroyListener); } }
    /// <summary>
    /// True while at least one listener list is attached. With removeComponentWhenEmpty set to
    /// false, it can also stay true with an empty list.
    /// </summary>
    public bool hasTileDestroyListener { get { return HasComponent(GameComponentsLookup.TileDestroyListener); } }

    /// <summary>
    /// Stores the caller's list object itself, not a copy. Later changes the caller makes to that
    /// list show up through tileDestroyListener.value.
    /// </summary>
    public void AddTileDestroyListener(System.Collections.Generic.List<ITileDestroyListener> newValue) {
        var index = GameComponentsLookup.TileDestroyListener;
        var component = CreateComponent<TileDestroyListenerComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Like AddTileDestroyListener's list form, this keeps the given list by reference. Both
    /// single-listener helpers below end by calling this method.
    /// </summary>
    public void ReplaceTileDestroyListener(System.Collections.Generic.List<ITileDestroyListener> newValue) {
        var index = GameComponentsLookup.TileDestroyListener;
        var component = CreateComponent<TileDestroyListenerComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Drops the whole component, and with it every registered listener at once. To drop one
    /// listener, use the overload that takes an ITileDestroyListener.
    /// </summary>
    public void RemoveTileDestroyListener() {
        RemoveComponent(GameComponentsLookup.TileDestroyListener);
    }

    /// <summary>
    /// Registers one listener. It reuses the attached list when there is one and starts a new list
    /// otherwise. List.Add allows duplicates, so registering the same listener twice puts it in the
    /// list twice.
    /// </summary>
    public void AddTileDestroyListener(ITileDestroyListener value) {
        var tileDestroyListeners = hasTileDestroyListener
            ? tileDestroyListener.value
            : new System.Collections.Generic.List<ITileDestroyListener>();
        // The existing list is changed in place, so it is the same object the current component
        // holds.
        tileDestroyListeners.Add(value);
        // On the first registration this adds the component. On later ones it swaps in a new
        // pooled component that wraps the same list, and Entitas raises its replaced event for
        // that swap.
        ReplaceTileDestroyListener(tileDestroyListeners);
    }

    /// <summary>
    /// Unregisters one listener. It reads tileDestroyListener with no has-check, so a listener
    /// component must already be attached.
    /// </summary>
    public void RemoveTileDestroyListener(ITileDestroyListener value, bool removeComponentWhenEmpty = true) {
        var tileDestroyListeners = tileDestroyListener.value;
        // List.Remove drops only the first matching entry. After adding listener L twice and
        // removing it once, L is still in the list once and the component stays. A listener that
        // is not in the list leaves the list unchanged.
        tileDestroyListeners.Remove(value);
        // When removeComponentWhenEmpty is true and the last listener has just been removed, the
        // component itself is removed. Passing false keeps an empty list on the entity.
        if (removeComponentWhenEmpty && tileDestroyListeners.Count == 0) {
            RemoveTileDestroyListener();
        } else {
            // Reached when listeners remain, when the flag is false, or when nothing was removed.
            // In each case the same list is re-wrapped in a new component.
            ReplaceTileDestroyListener(tileDestroyListeners);
        }
    }

    // TileDetach
    public Priravex.QUASALOR.TileDetachComponent tileDetach { get { return (Priravex.QUASALOR.TileDetachComponent)GetComponent(GameComponentsLookup.TileDetach); } }
    /// <summary>
    /// Presence test for TileDetach. Check it before reading tileDetach.
    /// </summary>
    public bool hasTileDetach { get { return HasComponent(GameComponentsLookup.TileDetach); } }

    /// <summary>
    /// Holds one entity reference. Whether it names the tile, its cell or another entity is up to
    /// the caller; nothing here checks it.
    /// </summary>
    public void AddTileDetach(GameEntity newEntity) {
        var index = GameComponentsLookup.TileDetach;
        var component = CreateComponent<Priravex.QUASALOR.TileDetachComponent>(index);
        component.entity = newEntity;
        AddComponent(index, component);
    }

    /// <summary>
    /// Points an existing detach request at a different entity, or adds the request if none is
    /// present.
    /// </summary>
    public void ReplaceTileDetach(GameEntity newEntity) {
        var index = GameComponentsLookup.TileDetach;
        var component = CreateComponent<Priravex.QUASALOR.TileDetachComponent>(index);
        component.entity = newEntity;
        ReplaceComponent(index, component);
    }

    public void RemoveTileDetach() {
        RemoveComponent(GameComponentsLookup.TileDetach);
    }

    // TileDirectionalDirection
    public Priravex.QUASALOR.TileDirectionalDirectionComponent tileDirectionalDirection { get { return (Priravex.QUASALOR.TileDirectionalDirectionComponent)GetComponent(GameComponentsLookup.TileDirectionalDirection); } }
    /// <summary>
    /// Presence test for the directional data. Check it before reading tileDirectionalDirection.
    /// </summary>
    public bool hasTileDirectionalDirection { get { return HasComponent(GameComponentsLookup.TileDirectionalDirection); } }

    /// <summary>
    /// Stores the current direction alongside the list of possible directions. Nothing here checks
    /// that currentDirection is in directions or that the list is non-empty. The list is kept by
    /// reference, so the caller's later edits to it show through.
    /// </summary>
    public void AddTileDirectionalDirection(Priravex.QUASALOR.DirectionData newCurrentDirection, System.Collections.Generic.List<Priravex.QUASALOR.DirectionData> newDirections) {
        var index = GameComponentsLookup.TileDirectionalDirection;
        var component = CreateComponent<Priravex.QUASALOR.TileDirectionalDirectionComponent>(index);
        component.currentDirection = newCurrentDirection;
        component.directions = newDirections;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replace with the same directions list and a new currentDirection to change the current
    /// direction while keeping the candidate set.
    /// </summary>
    public void ReplaceTileDirectionalDirection(Priravex.QUASALOR.DirectionData newCurrentDirection, System.Collections.Generic.List<Priravex.QUASALOR.DirectionData> newDirections) {
        var index = GameComponentsLookup.TileDirectionalDirection;
        var component = CreateComponent<Priravex.QUASALOR.TileDirectionalDirectionComponent>(index);
        component.currentDirection = newCurrentDirection;
        component.directions = newDirections;
        ReplaceComponent(index, component);
    }

    public void RemoveTileDirectionalDirection() {
        RemoveComponent(GameComponentsLookup.TileDirectionalDirection);
    }

    // TileDirectionalSpecialActions
    public bool isTileDirectionalSpecialActions {
        // A presence-only component: having the index is the whole state, and no fields are read.
        get { return HasComponent(GameComponentsLookup.TileDirectionalSpecialActions); }
        set {
            // Assigning the value the property already has does nothing. This also keeps
            // AddComponent from throwing on a second true and RemoveComponent from throwing on a
            // second false.
            if (value != isTileDirectionalSpecialActions) {
                var index = GameComponentsLookup.TileDirectionalSpecialActions;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    // Uses a pooled instance left by an earlier removal, or falls back to the
                    // tileDirectionalSpecialActionsComponent instance otherwise. The component
                    // carries no data, so any instance serves.
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : tileDirectionalSpecialActionsComponent;

                    AddComponent(index, component);
                } else {
                    // Removal pushes the instance into this index's pool, where the next
                    // assignment of true finds it.
                    RemoveComponent(index);
                }
            }
        }
    }

    // TileEffectDestiny
    public Priravex.QUASALOR.TileEffectDestinyComponent tileEffectDestiny { get { return (Priravex.QUASALOR.TileEffectDestinyComponent)GetComponent(GameComponentsLookup.TileEffectDestiny); } }
    /// <summary>
    /// Presence test for TileEffectDestiny. Check it before reading tileEffectDestiny.
    /// </summary>
    public bool hasTileEffectDestiny { get { return HasComponent(GameComponentsLookup.TileEffectDestiny); } }

    /// <summary>
    /// destiny is a Vector3 struct, so it is copied into the component. Changing the caller's
    /// vector afterwards does not affect it.
    /// </summary>
    public void AddTileEffectDestiny(UnityEngine.Vector3 newDestiny) {
        var index = GameComponentsLookup.TileEffectDestiny;
        var component = CreateComponent<Priravex.QUASALOR.TileEffectDestinyComponent>(index);
        component.destiny = newDestiny;
        AddComponent(index, component);
    }

    /// <summary>
    /// Swaps in a new target position, or adds the component if it is missing.
    /// </summary>
    public void ReplaceTileEffectDestiny(UnityEngine.Vector3 newDestiny) {
        var index = GameComponentsLookup.TileEffectDestiny;
        var component = CreateComponent<Priravex.QUASALOR.TileEffectDestinyComponent>(index);
        component.destiny = newDestiny;
        ReplaceComponent(index, component);
    }

    public void RemoveTileEffectDestiny() {
        RemoveComponent(GameComponentsLookup.TileEffectDestiny);
    }

    // TileFollowPath
    public Priravex.QUASALOR.TileFollowPathComponent tileFollowPath { get { return (Priravex.QUASALOR.TileFollowPathComponent)GetComponent(GameComponentsLookup.TileFollowPath); } }
    /// <summary>
    /// Presence test for the follow-path request. Check it before reading tileFollowPath.
    /// </summary>
    public bool hasTileFollowPath { get { return HasComponent(GameComponentsLookup.TileFollowPath); } }

    /// <summary>
    /// Stores the tile entity reference and the path data. path is assigned directly, so it is not
    /// copied here.
    /// </summary>
    public void AddTileFollowPath(GameEntity newTileEntity, Priravex.QUASALOR.FollowPathData newPath) {
        var index = GameComponentsLookup.TileFollowPath;
        var component = CreateComponent<Priravex.QUASALOR.TileFollowPathComponent>(index);
        component.tileEntity = newTileEntity;
        component.path = newPath;
        AddComponent(index, component);
    }

    /// <summary>
    /// Both values are assigned again. To keep the current path while changing the tile, pass
    /// tileFollowPath.path back in.
    /// </summary>
    public void ReplaceTileFollowPath(GameEntity newTileEntity, Priravex.QUASALOR.FollowPathData newPath) {
        var index = GameComponentsLookup.TileFollowPath;
        var component = CreateComponent<Priravex.QUASALOR.TileFollowPathComponent>(index);
        component.tileEntity = newTileEntity;
        component.path = newPath;
        ReplaceComponent(index, component);
    }

    public void RemoveTileFollowPath() {
        RemoveComponent(GameComponentsLookup.TileFollowPath);
    }

    // TileFollowPathFinish
    public Priravex.QUASALOR.TileFollowPathFinishComponent tileFollowPathFinish { get { return (Priravex.QUASALOR.TileFollowPathFinishComponent)GetComponent(GameComponentsLookup.TileFollowPathFinish); } }
    /// <summary>
    /// Presence test for TileFollowPathFinish. Check it before reading tileFollowPathFinish.
    /// </summary>
    public bool hasTileFollowPathFinish { get { return HasComponent(GameComponentsLookup.TileFollowPathFinish); } }

    /// <summary>
    /// Carries only a tile entity reference.
    /// </summary>
    public void AddTileFollowPathFinish(GameEntity newTileEntity) {
        var index = GameComponentsLookup.TileFollowPathFinish;
        var component = CreateComponent<Priravex.QUASALOR.TileFollowPathFinishComponent>(index);
        component.tileEntity = newTileEntity;
        AddComponent(index, component);
    }

    /// <summary>
    /// Re-targets the finish marker to another tile entity, or adds it if it is absent.
    /// </summary>
    public void ReplaceTileFollowPathFinish(GameEntity newTileEntity) {
        var index = GameComponentsLookup.TileFollowPathFinish;
        var component = CreateComponent<Priravex.QUASALOR.TileFollowPathFinishComponent>(index);
        component.tileEntity = newTileEntity;
        ReplaceComponent(index, component);
    }

    public void RemoveTileFollowPathFinish() {
        RemoveComponent(GameComponentsLookup.TileFollowPathFinish);
    }

    // TileIsolatedMatched
    public Priravex.QUASALOR.TileIsolatedMatchedComponent tileIsolatedMatched { get { return (Priravex.QUASALOR.TileIsolatedMatchedComponent)GetComponent(GameComponentsLookup.TileIsolatedMatched); } }
    /// <summary>
    /// Presence test for TileIsolatedMatched. Check it before reading tileIsolatedMatched.
    /// </summary>
    public bool hasTileIsolatedMatched { get { return HasComponent(GameComponentsLookup.TileIsolatedMatched); } }

    /// <summary>
    /// Stores the matched tile, the id and position of the source it came from, an integer damage
    /// and a float delay. The field soureTileId is spelled that way on the component, so code
    /// reading it must use that name.
    /// </summary>
    public void AddTileIsolatedMatched(GameEntity newTileEntity, string newSoureTileId, UnityEngine.Vector3 newSourcePosition, int newDamage, float newDelay) {
        var index = GameComponentsLookup.TileIsolatedMatched;
        var component = CreateComponent<Priravex.QUASALOR.TileIsolatedMatchedComponent>(index);
        component.tileEntity = newTileEntity;
        component.soureTileId = newSoureTileId;
        component.sourcePosition = newSourcePosition;
        component.damage = newDamage;
        component.delay = newDelay;
        AddComponent(index, component);
    }

    /// <summary>
    /// All five values are written to a new component. Any value that should stay the same must be
    /// read from tileIsolatedMatched and passed back.
    /// </summary>
    public void ReplaceTileIsolatedMatched(GameEntity newTileEntity, string newSoureTileId, UnityEngine.Vector3 newSourcePosition, int newDamage, float newDelay) {
        var index = GameComponentsLookup.TileIsolatedMatched;
        var component = CreateComponent<Priravex.QUASALOR.TileIsolatedMatchedComponent>(index);
        component.tileEntity = newTileEntity;
        component.soureTileId = newSoureTileId;
        component.sourcePosition = newSourcePosition;
        component.damage = newDamage;
        component.delay = newDelay;
        ReplaceComponent(index, component);
    }

    public void RemoveTileIsolatedMatched() {
        RemoveComponent(GameComponentsLookup.TileIsolatedMatched);
    }

    // TileLayer
    public bool isTileLayer {
        // Presence-only marker for TileLayer.
        get { return HasComponent(GameComponentsLookup.TileLayer); }
        set {
            // The same no-op guard as the other presence-only setters. Setting true twice or false
            // twice is harmless.
            if (value != isTileLayer) {
                var index = GameComponentsLookup.TileLayer;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    // Pops a pooled instance when available and otherwise uses tileLayerComponent.
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : tileLayerComponent;

                    AddComponent(index, component);
                } else {
                    // Removing the marker returns its instance to the pool.
                    RemoveComponent(index);
                }
            }
        }
    }

    // TileLayerList
    public Priravex.QUASALOR.TileLayerListComponent tileLayerList { get { return (Priravex.QUASALOR.TileLayerListComponent)GetComponent(GameComponentsLookup.TileLayerList); } }
    /// <summary>
    /// Presence test for TileLayerList. Check it before reading tileLayerList.
    /// </summary>
    public bool hasTileLayerList { get { return HasComponent(GameComponentsLookup.TileLayerList); } }

    /// <summary>
    /// Keeps both lists by reference. Adding to or removing from either list afterwards changes
    /// what tileLayerList shows, without raising any component event.
    /// </summary>
    public void AddTileLayerList(System.Collections.Generic.List<GameEntity> newTileLayers, System.Collections.Generic.List<GameEntity> newCellLayers) {
        var index = GameComponentsLookup.TileLayerList;
        var component = CreateComponent<Priravex.QUASALOR.TileLayerListComponent>(index);
        component.tileLayers = newTileLayers;
        component.cellLayers = newCellLayers;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replacing raises the entity's replaced event. Changing the lists in place does not, so use
    /// this method after such edits if other code must react.
    /// </summary>
    public void ReplaceTileLayerList(System.Collections.Generic.List<GameEntity> newTileLayers, System.Collections.Generic.List<GameEntity> newCellLayers) {
        var index = GameComponentsLookup.TileLayerList;
        var component = CreateComponent<Priravex.QUASALOR.TileLayerListComponent>(index);
        component.tileLayers = newTileLayers;
        component.cellLayers = newCellLayers;
        ReplaceComponent(index, component);
    }

    public void RemoveTileLayerList() {
        RemoveComponent(GameComponentsLookup.TileLayerList);
    }

    // TileMatch
    public Priravex.QUASALOR.TileMatchComponent tileMatch { get { return (Priravex.QUASALOR.TileMatchComponent)GetComponent(GameComponentsLookup.TileMatch); } }
    /// <summary>
    /// Presence test for TileMatch. Check it before reading tileMatch.
    /// </summary>
    public bool hasTileMatch { get { return HasComponent(GameComponentsLookup.TileMatch); } }

    /// <summary>
    /// Stores seven values describing one match: target tile, source entity, damage, delay, the
    /// removeDetachable switch, and the source tile id and position. sourcePosition is a Vector3
    /// and is copied. The two entities are stored as references.
    /// </summary>
    public void AddTileMatch(GameEntity newTile, GameEntity newSource, int newDamage, float newDelay, bool newRemoveDetachable, string newSourceTileId, UnityEngine.Vector3 newSourcePosition) {
        var index = GameComponentsLookup.TileMatch;
        var component = CreateComponent<Priravex.QUASALOR.TileMatchComponent>(index);
        component.tile = newTile;
        component.source = newSource;
        component.damage = newDamage;
        component.delay = newDelay;
        component.removeDetachable = newRemoveDetachable;
        component.sourceTileId = newSourceTileId;
        component.sourcePosition = newSourcePosition;
        AddComponent(index, component);
    }

    /// <summary>
    /// Every field is overwritten, so values that should stay must be passed again. For example, to
    /// change only the delay, pass tileMatch.tile, tileMatch.source and the rest of the fields
    /// unchanged.
    /// </summary>
    public void ReplaceTileMatch(GameEntity newTile, GameEntity newSource, int newDamage, float newDelay, bool newRemoveDetachable, string newSourceTileId, UnityEngine.Vector3 newSourcePosition) {
        var index = GameComponentsLookup.TileMatch;
        var component = CreateComponent<Priravex.QUASALOR.TileMatchComponent>(index);
        component.tile = newTile;
        component.source = newSource;
        component.damage = newDamage;
        component.delay = newDelay;
        component.removeDetachable = newRemoveDetachable;
        component.sourceTileId = newSourceTileId;
        component.sourcePosition = newSourcePosition;
        ReplaceComponent(index, component);
    }

    public void RemoveTileMatch() {
        RemoveComponent(GameComponentsLookup.TileMatch);
    }

    // TileMoreLessSpecialActions
    public bool isTileMoreLessSpecialActions {
        // Presence-only marker for TileMoreLessSpecialActions.
        get { return HasComponent(GameComponentsLookup.TileMoreLessSpecialActions); }
        set {
            // The guard makes repeated assignments of the same value harmless.
            if (value != isTileMoreLessSpecialActions) {
                var index = GameComponentsLookup.TileMoreLessSpecialActions;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    // Reuses a pooled instance if there is one, otherwise
                    // tileMoreLessSpecialActionsComponent.
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : tileMoreLessSpecialActionsComponent;

                    AddComponent(index, component);
                } else {
                    // The instance goes back to the pool on removal.
                    RemoveComponent(index);
                }
            }
        }
    }

    // TileMoveFinish
    public Priravex.QUASALOR.TileMoveFinishComponent tileMoveFinish { get { return (Priravex.QUASALOR.TileMoveFinishComponent)GetComponent(GameComponentsLookup.TileMoveFinish); } }
    /// <summary>
    /// Presence test for TileMoveFinish. Check it before reading tileMoveFinish.
    /// </summary>
    public bool hasTileMoveFinish { get { return HasComponent(GameComponentsLookup.TileMoveFinish); } }

    /// <summary>
    /// Holds one entity reference naming what finished moving.
    /// </summary>
    public void AddTileMoveFinish(GameEntity newEntity) {
        var index = GameComponentsLookup.TileMoveFinish;
        var component = CreateComponent<Priravex.QUASALOR.TileMoveFinishComponent>(index);
        component.entity = newEntity;
        AddComponent(index, component);
    }

    /// <summary>
    /// Changes which entity the finish marker names, or adds the marker if it is missing.
    /// </summary>
    public void ReplaceTileMoveFinish(GameEntity newEntity) {
        var index = GameComponentsLookup.TileMoveFinish;
        var component = CreateComponent<Priravex.QUASALOR.TileMoveFinishComponent>(index);
        component.entity = newEntity;
        ReplaceComponent(index, component);
    }

    public void RemoveTileMoveFinish() {
        RemoveComponent(GameComponentsLookup.TileMoveFinish);
    }

    // TileMoveToBoardPosition
    public Priravex.QUASALOR.TileMoveToBoardPositionComponent tileMoveToBoardPosition { get { return (Priravex.QUASALOR.TileMoveToBoardPositionComponent)GetComponent(GameComponentsLookup.TileMoveToBoardPosition); } }
    /// <summary>
    /// Presence test for TileMoveToBoardPosition. It is separate from hasTileMoveToPosition.
    /// </summary>
    public bool hasTileMoveToBoardPosition { get { return HasComponent(GameComponentsLookup.TileMoveToBoardPosition); } }

    /// <summary>
    /// Takes the same four arguments as AddTileMoveToPosition but uses a different lookup index. An
    /// entity can therefore carry both move components at once, and each has its own has, add,
    /// replace and remove.
    /// </summary>
    public void AddTileMoveToBoardPosition(GameEntity newTile, UnityEngine.Vector3 newPosition, UnityEngine.Vector3 newDirection, float newOffset) {
        var index = GameComponentsLookup.TileMoveToBoardPosition;
        var component = CreateComponent<Priravex.QUASALOR.TileMoveToBoardPositionComponent>(index);
        component.tile = newTile;
        component.position = newPosition;
        component.direction = newDirection;
        component.offset = newOffset;
        AddComponent(index, component);
    }

    /// <summary>
    /// position and direction are copied as Vector3 structs. offset is stored unchecked.
    /// </summary>
    public void ReplaceTileMoveToBoardPosition(GameEntity newTile, UnityEngine.Vector3 newPosition, UnityEngine.Vector3 newDirection, float newOffset) {
        var index = GameComponentsLookup.TileMoveToBoardPosition;
        var component = CreateComponent<Priravex.QUASALOR.TileMoveToBoardPositionComponent>(index);
        component.tile = newTile;
        component.position = newPosition;
        component.direction = newDirection;
        component.offset = newOffset;
        ReplaceComponent(index, component);
    }

    public void RemoveTileMoveToBoardPosition() {
        RemoveComponent(GameComponentsLookup.TileMoveToBoardPosition);
    }

    // TileMoveToPosition
    public Priravex.QUASALOR.TileMoveToPositionComponent tileMoveToPosition { get { return (Priravex.QUASALOR.TileMoveToPositionComponent)GetComponent(GameComponentsLookup.TileMoveToPosition); } }
    /// <summary>
    /// Presence test for TileMoveToPosition. It does not reflect TileMoveToBoardPosition.
    /// </summary>
    public bool hasTileMoveToPosition { get { return HasComponent(GameComponentsLookup.TileMoveToPosition); } }

    /// <summary>
    /// Fills the tile reference, target position, direction and offset. The two vectors are copied
    /// into the component.
    /// </summary>
    public void AddTileMoveToPosition(GameEntity newTile, UnityEngine.Vector3 newPosition, UnityEngine.Vector3 newDirection, float newOffset) {
        var index = GameComponentsLookup.TileMoveToPosition;
        var component = CreateComponent<Priravex.QUASALOR.TileMoveToPositionComponent>(index);
        component.tile = newTile;
        component.position = newPosition;
        component.direction = newDirection;
        component.offset = newOffset;
        AddComponent(index, component);
    }

    /// <summary>
    /// All four values must be passed again. For example, to change only offset, pass the current
    /// tileMoveToPosition.tile, position and direction along with it.
    /// </summary>
    public void ReplaceTileMoveToPosition(GameEntity newTile, UnityEngine.Vector3 newPosition, UnityEngine.Vector3 newDirection, float newOffset) {
        var index = GameComponentsLookup.TileMoveToPosition;
        var component = CreateComponent<Priravex.QUASALOR.TileMoveToPositionComponent>(index);
        component.tile = newTile;
        component.position = newPosition;
        component.direction = newDirection;
        component.offset = newOffset;
        ReplaceComponent(index, component);
    }

    public void RemoveTileMoveToPosition() {
        RemoveComponent(GameComponentsLookup.TileMoveToPosition);
    }

    // TileScore
    public Priravex.QUASALOR.TileScoreComponent tileScore { get { return (Priravex.QUASALOR.TileScoreComponent)GetComponent(GameComponentsLookup.TileScore); } }
    /// <summary>
    /// Presence test for TileScore. Check it before reading tileScore.
    /// </summary>
    public bool hasTileScore { get { return HasComponent(GameComponentsLookup.TileScore); } }

    /// <summary>
    /// Stores a float amount as given. Fractional and negative values are kept.
    /// </summary>
    public void AddTileScore(float newAmount) {
        var index = GameComponentsLookup.TileScore;
        var component = CreateComponent<Priravex.QUASALOR.TileScoreComponent>(index);
        component.amount = newAmount;
        AddComponent(index, component);
    }

    /// <summary>
    /// Overwrites the amount rather than adding to it. With amount 10 and a gain of 5, call
    /// ReplaceTileScore(tileScore.amount + 5) to get 15.
    /// </summary>
    public void ReplaceTileScore(float newAmount) {
        var index = GameComponentsLookup.TileScore;
        var component = CreateComponent<Priravex.QUASALOR.TileScoreComponent>(index);
        component.amount = newAmount;
        ReplaceComponent(index, component);
    }

    public void RemoveTileScore() {
        RemoveComponent(GameComponentsLookup.TileScore);
    }

    // TimeService
    public Priravex.QUASALOR.TimeServiceComponent timeService { get { return (Priravex.QUASALOR.TimeServiceComponent)GetComponent(GameComponentsLookup.TimeService); } }
    /// <summary>
    /// Presence test for the time service holder. Check it before reading timeService.
    /// </summary>
    public bool hasTimeService { get { return HasComponent(GameComponentsLookup.TimeService); } }

    /// <summary>
    /// Attaches an ITimeService object to the entity. Only the reference is stored, so the
    /// service's own state stays with the service object.
    /// </summary>
    public void AddTimeService(Priravex.QUASALOR.ITimeService newInstance) {
        var index = GameComponentsLookup.TimeService;
        var component = CreateComponent<Priravex.QUASALOR.TimeServiceComponent>(index);
        component.instance = newInstance;
        AddComponent(index, component);
    }

    /// <summary>
    /// Swaps in a different service instance, or adds one if none is present. The previous service
    /// object is not disposed or otherwise touched here.
    /// </summary>
    public void ReplaceTimeService(Priravex.QUASALOR.ITimeService newInstance) {
        var index = GameComponentsLookup.TimeService;
        var component = CreateComponent<Priravex.QUASALOR.TimeServiceComponent>(index);
        component.instance = newInstance;
        ReplaceComponent(index, component);
    }

    public void RemoveTimeService() {
        RemoveComponent(GameComponentsLookup.TimeService);
    }

    // TopBound
    public bool isTopBound {
        // Presence-only marker for TopBound.
        get { return HasComponent(GameComponentsLookup.TopBound); }
        set {
            // The same idempotent guard as the other markers.
            if (value != isTopBound) {
                var index = GameComponentsLookup.TopBound;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    // Uses a pooled instance when one exists, otherwise topBoundComponent.
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : topBoundComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    // TypeChangerTile
    public Priravex.QUASALOR.TypeChangerTileComponent typeChangerTile { get { return (Priravex.QUASALOR.TypeChangerTileComponent)GetComponent(GameComponentsLookup.TypeChangerTile); } }
    /// <summary>
    /// Presence test for TypeChangerTile. Check it before reading typeChangerTile.
    /// </summary>
    public bool hasTypeChangerTile { get { return HasComponent(GameComponentsLookup.TypeChangerTile); } }

    /// <summary>
    /// Stores the list of tile ids eligible for the change, kept by reference, together with the
    /// TileType to change them to. An empty list is accepted as given.
    /// </summary>
    public void AddTypeChangerTile(System.Collections.Generic.List<string> newValidTilesToChangeType, Priravex.QUASALOR.TileType newChangeToType) {
        var index = GameComponentsLookup.TypeChangerTile;
        var component = CreateComponent<Priravex.QUASALOR.TypeChangerTileComponent>(index);
        component.validTilesToChangeType = newValidTilesToChangeType;
        component.changeToType = newChangeToType;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replace with the current validTilesToChangeType list to change only changeToType.
    /// </summary>
    public void ReplaceTypeChangerTile(System.Collections.Generic.List<string> newValidTilesToChangeType, Priravex.QUASALOR.TileType newChangeToType) {
        var index = GameComponentsLookup.TypeChangerTile;
        var component = CreateComponent<Priravex.QUASALOR.TypeChangerTileComponent>(index);
        component.validTilesToChangeType = newValidTilesToChangeType;
        component.changeToType = newChangeToType;
        ReplaceComponent(index, component);
    }

    public void RemoveTypeChangerTile() {
        RemoveComponent(GameComponentsLookup.TypeChangerTile);
    }

    // Velocity
    public Priravex.QUASALOR.VelocityComponent velocity { get { return (Priravex.QUASALOR.VelocityComponent)GetComponent(GameComponentsLookup.Velocity); } }
    /// <summary>
    /// Presence test for Velocity. Check it before reading velocity.
    /// </summary>
    public bool hasVelocity { get { return HasComponent(GameComponentsLookup.Velocity); } }

    /// <summary>
    /// Stores a single float with no range check, so zero or negative speeds are accepted.
    /// </summary>
    public void AddVelocity(float newValue) {
        var index = GameComponentsLookup.Velocity;
        var component = CreateComponent<Priravex.QUASALOR.VelocityComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Overwrites the speed rather than adding to it. To add to the current speed, read
    /// velocity.value first.
    /// </summary>
    public void ReplaceVelocity(float newValue) {
        var index = GameComponentsLookup.Velocity;
        var component = CreateComponent<Priravex.QUASALOR.VelocityComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveVelocity() {
        RemoveComponent(GameComponentsLookup.Velocity);
    }

    // View
    public Priravex.QUASALOR.ViewComponent view { get { return (Priravex.QUASALOR.ViewComponent)GetComponent(GameComponentsLookup.View); } }
    /// <summary>
    /// Presence test for the view controller holder. Check it before reading view.
    /// </summary>
    public bool hasView { get { return HasComponent(GameComponentsLookup.View); } }

    /// <summary>
    /// Attaches an IViewController reference. The controller object itself is not created or
    /// configured here.
    /// </summary>
    public void AddView(Priravex.QUASALOR.IViewController newInstance) {
        var index = GameComponentsLookup.View;
        var component = CreateComponent<Priravex.QUASALOR.ViewComponent>(index);
        component.instance = newInstance;
        AddComponent(index, component);
    }

    /// <summary>
    /// Swaps the stored controller reference. The previous controller is left as it is by this
    /// method.
    /// </summary>
    public void ReplaceView(Priravex.QUASALOR.IViewController newInstance) {
        var index = GameComponentsLookup.View;
        var component = CreateComponent<Priravex.QUASALOR.ViewComponent>(index);
        component.instance = newInstance;
        ReplaceComponent(index, component);
    }

    public void RemoveView() {
        RemoveComponent(GameComponentsLookup.View);
    }

    // ViewService
    public Priravex.QUASALOR.ViewServiceComponent viewService { get { return (Priravex.QUASALOR.ViewServiceComponent)GetComponent(GameComponentsLookup.ViewService); } }
    /// <summary>
    /// Presence test for ViewService. Check it before reading viewService.
    /// </summary>
    public bool hasViewService { get { return HasComponent(GameComponentsLookup.ViewService); } }

    /// <summary>
    /// Attaches an IViewService reference, stored as given.
    /// </summary>
    public void AddViewService(Priravex.QUASALOR.IViewService newInstance) {
        var index = GameComponentsLookup.ViewService;
        var component = CreateComponent<Priravex.QUASALOR.ViewServiceComponent>(index);
        component.instance = newInstance;
        AddComponent(index, component);
    }

    public void ReplaceViewService(Priravex.QUASALOR.IViewService newInstance) {
        var index = GameComponentsLookup.ViewService;
        var component = CreateComponent<Priravex.QUASALOR.ViewServiceComponent>(index);
        component.instance = newInstance;
        ReplaceComponent(index, component);
    }

    public void RemoveViewService() {
        RemoveComponent(GameComponentsLookup.ViewService);
    }

    // Visible
    public bool isVisible {
        // Presence-only marker for Visible.
        get { return HasComponent(GameComponentsLookup.Visible); }
        set {
            // Assigning the current value is skipped, so toggling needs no prior check.
            if (value != isVisible) {
                var index = GameComponentsLookup.Visible;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    // Uses a pooled instance if available, otherwise visibleComponent.
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : visibleComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    // Visited
    public bool isVisited {
        // Presence-only marker for Visited.
        get { return HasComponent(GameComponentsLookup.Visited); }
        set {
            // The guard keeps repeated true or false assignments from reaching AddComponent or
            // RemoveComponent, both of which would throw.
            if (value != isVisited) {
                var index = GameComponentsLookup.Visited;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    // Takes a pooled instance if one is there, otherwise visitedComponent.
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : visitedComponent;

                    AddComponent(index, component);
                } else {
                    // Clearing the marker pools its instance for the next assignment of true.
                    RemoveComponent(index);
                }
            }
        }
    }

    // WinConditionActivate
    public Priravex.QUASALOR.WinConditionActivateComponent winConditionActivate { get { return (Priravex.QUASALOR.WinConditionActivateComponent)GetComponent(GameComponentsLookup.WinConditionActivate); } }
    /// <summary>
    /// Presence test for WinConditionActivate. Check it before reading winConditionActivate.
    /// </summary>
    public bool hasWinConditionActivate { get { return HasComponent(GameComponentsLookup.WinConditionActivate); } }

    /// <summary>
    /// Stores a reference to the win-condition entity to activate. The carrying entity and the
    /// named entity can differ.
    /// </summary>
    public void AddWinConditionActivate(GameEntity newWinConditionEntity) {
        var index = GameComponentsLookup.WinConditionActivate;
        var component = CreateComponent<Priravex.QUASALOR.WinConditionActivateComponent>(index);
        component.winConditionEntity = newWinConditionEntity;
        AddComponent(index, component);
    }

    /// <summary>
    /// Points an existing activation at another win-condition entity, or adds it if it is absent.
    /// </summary>
    public void ReplaceWinConditionActivate(GameEntity newWinConditionEntity) {
        var index = GameComponentsLookup.WinConditionActivate;
        var component = CreateComponent<Priravex.QUASALOR.WinConditionActivateComponent>(index);
        component.winConditionEntity = newWinConditionEntity;
        ReplaceComponent(index, component);
    }

    public void RemoveWinConditionActivate() {
        RemoveComponent(GameComponentsLookup.WinConditionActivate);
    }

    // WinConditionCell
    public bool isWinConditionCell {
        // Presence-only marker for WinConditionCell.
        get { return HasComponent(GameComponentsLookup.WinConditionCell); }
        set {
            // The same no-op guard on unchanged assignments as the other markers.
            if (value != isWinConditionCell) {
                var index = GameComponentsLookup.WinConditionCell;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    // Uses a pooled instance when one exists, otherwise winConditionCellComponent.
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : winConditionCellComponent;

                    AddComponent(index, component);
                } else {
                    // Clearing the marker returns its instance to the pool.
                    RemoveComponent(index);
                }
            }
        }
    }

    #region IListener Components

    // WinConditionCellListener
    public WinConditionCellListenerComponent winConditionCellListener { get { return (WinConditionCellListenerComponent)GetComponent(GameComponentsLookup.WinConditionCellListener); } }

    #endregion
}
