/*
 * Gives game-state entities typed access to their Entitas components, so systems read and write
 * state through named members rather than raw indices from GameStateComponentsLookup. Marker
 * components with no constructor arguments are toggled through is* properties, and each of those
 * setters routes to SetFlag, which ignores no-op changes and reuses pooled or static shared
 * instances. Components that carry data expose a has* check, a casting getter, and Add, Replace
 * and Remove methods that fill an instance from CreateComponent before handing it to the entity.
 * Listener components hold a list of listener objects, with helpers that add or remove one
 * listener at a time. Add expects the component absent, Remove expects it present, and Replace
 * works either way.
 */
using Entitas;
using System.Collections.Generic;

/// <summary>
/// Sealed subclass of the Entitas Entity. Every member below is a thin layer over the base
/// HasComponent, GetComponent, AddComponent, ReplaceComponent and RemoveComponent calls, keyed by a
/// GameStateComponentsLookup index, so the entity itself holds no fields of its own beyond the
/// static marker instances.
/// </summary>
public sealed class GameStateEntity : Entity,
	IActivatedEntity,
	IDelayEntity,
	IDestroyedEntity,
	IFinishedEntity,
	IGameModeStartEntity,
	ILifeTimeEntity,
	IMetaGameModeStartEntity
{
	/// <summary>
	/// One static instance per marker component, shared by every GameStateEntity in the process.
	/// SetFlag attaches one of these only when the entity's pool for that index is empty, so the
	/// same object can sit on many entities at once; any field written on it would be seen by all
	/// of them.
	/// </summary>
	private static readonly Priravex.QUASALOR.ActivatedComponent activatedComponent = new Priravex.QUASALOR.ActivatedComponent();
	private static readonly Priravex.QUASALOR.DestroyedComponent destroyedComponent = new Priravex.QUASALOR.DestroyedComponent();
	private static readonly Priravex.QUASALOR.FinishBoosterShowComponent finishBoosterShowComponent = new Priravex.QUASALOR.FinishBoosterShowComponent();
	private static readonly Priravex.QUASALOR.FinishedComponent finishedComponent = new Priravex.QUASALOR.FinishedComponent();
	private static readonly Priravex.QUASALOR.FinishShowStoryPhaseComponent finishShowStoryPhaseComponent = new Priravex.QUASALOR.FinishShowStoryPhaseComponent();
	private static readonly Priravex.QUASALOR.FinishShowTutorialPhaseComponent finishShowTutorialPhaseComponent = new Priravex.QUASALOR.FinishShowTutorialPhaseComponent();
	private static readonly Priravex.QUASALOR.GameModeNextTurnComponent gameModeNextTurnComponent = new Priravex.QUASALOR.GameModeNextTurnComponent();
	private static readonly Priravex.QUASALOR.GameModeStopComponent gameModeStopComponent = new Priravex.QUASALOR.GameModeStopComponent();
	private static readonly Priravex.QUASALOR.PausedComponent pausedComponent = new Priravex.QUASALOR.PausedComponent();
	private static readonly Priravex.QUASALOR.ShowCharacterFinishedPhaseComponent showCharacterFinishedPhaseComponent = new Priravex.QUASALOR.ShowCharacterFinishedPhaseComponent();

	/// <summary>
	/// Makes the presence of the component at index match value. Example: with isPaused already
	/// true, setting isPaused = true returns at the first check and changes nothing, while setting
	/// it to false removes the component; setting it to true again later re-adds an instance from
	/// the pool or the shared fallback.
	/// </summary>
	private void SetFlag(int index, bool value, IComponent sharedComponent)
	{
		// Returning early keeps the setter idempotent. Entitas raises an error when adding a
		// component that is already present or removing one that is absent, so without this check
		// a repeated assignment of the same value would fail.
		if (value == HasComponent(index))
		{
			return;
		}
		if (value)
		{
			Stack<IComponent> pool = GetComponentPool(index);
			// Prefers an instance recycled by an earlier removal at this index and falls back to
			// the static shared instance only when the pool is empty, so turning a flag on does
			// not allocate.
			IComponent component = pool.Count > 0 ? pool.Pop() : sharedComponent;
			AddComponent(index, component);
		}
		else
		{
			// Entitas pushes the removed instance back onto this index's pool, which is where the
			// next set to true picks it up.
			RemoveComponent(index);
		}
	}

	// Activated
	public bool isActivated
	{
		get { return HasComponent(GameStateComponentsLookup.Activated); }
		// Assigning true or false more than once in a row is harmless because SetFlag compares
		// against the current presence first.
		set { SetFlag(GameStateComponentsLookup.Activated, value, activatedComponent); }
	}

	// CurrentPhase
	public Priravex.QUASALOR.CurrentPhaseComponent currentPhase { get { return (Priravex.QUASALOR.CurrentPhaseComponent)GetComponent(GameStateComponentsLookup.CurrentPhase); } }
	/// <summary>
	/// Check this before reading currentPhase: the getter casts the result of GetComponent, and
	/// Entitas raises an error when asked for a component the entity lacks.
	/// </summary>
	public bool hasCurrentPhase { get { return HasComponent(GameStateComponentsLookup.CurrentPhase); } }

	/// <summary>
	/// Records both the phase id and a reference to the phase entity on this entity. The two values
	/// are stored as given; nothing here checks that newEntity carries a phase with id newId or
	/// that it is not null.
	/// </summary>
	public void AddCurrentPhase(string newId, GameStateEntity newEntity)
	{
		// CreateComponent may hand back a pooled instance still holding values from its previous
		// owner, which is why every field is assigned before the component is attached.
		var component = CreateComponent<Priravex.QUASALOR.CurrentPhaseComponent>(GameStateComponentsLookup.CurrentPhase);
		component.id = newId;
		component.entity = newEntity;
		AddComponent(GameStateComponentsLookup.CurrentPhase, component);
	}

	/// <summary>
	/// Unlike AddCurrentPhase this also works when no CurrentPhase component is present yet; when
	/// one is, the new instance takes its place and the old one goes back to the pool.
	/// </summary>
	public void ReplaceCurrentPhase(string newId, GameStateEntity newEntity)
	{
		var component = CreateComponent<Priravex.QUASALOR.CurrentPhaseComponent>(GameStateComponentsLookup.CurrentPhase);
		component.id = newId;
		component.entity = newEntity;
		ReplaceComponent(GameStateComponentsLookup.CurrentPhase, component);
	}

	public void RemoveCurrentPhase()
	{
		// Requires the component to be present; guard with hasCurrentPhase when that is not
		// certain.
		RemoveComponent(GameStateComponentsLookup.CurrentPhase);
	}

	// Delay
	public Priravex.QUASALOR.DelayComponent delay { get { return (Priravex.QUASALOR.DelayComponent)GetComponent(GameStateComponentsLookup.Delay); } }
	public bool hasDelay { get { return HasComponent(GameStateComponentsLookup.Delay); } }

	/// <summary>
	/// Stores the float exactly as passed; no range is enforced, so zero or negative values are
	/// accepted here and their meaning is left to whatever reads delay.value.
	/// </summary>
	public void AddDelay(float newValue)
	{
		var component = CreateComponent<Priravex.QUASALOR.DelayComponent>(GameStateComponentsLookup.Delay);
		component.value = newValue;
		AddComponent(GameStateComponentsLookup.Delay, component);
	}

	public void ReplaceDelay(float newValue)
	{
		var component = CreateComponent<Priravex.QUASALOR.DelayComponent>(GameStateComponentsLookup.Delay);
		component.value = newValue;
		ReplaceComponent(GameStateComponentsLookup.Delay, component);
	}

	public void RemoveDelay()
	{
		RemoveComponent(GameStateComponentsLookup.Delay);
	}

	// Destroyed
	public bool isDestroyed
	{
		get { return HasComponent(GameStateComponentsLookup.Destroyed); }
		// Toggles the Destroyed marker only; setting it does not remove or release the entity
		// itself, it just adds or removes the component through SetFlag.
		set { SetFlag(GameStateComponentsLookup.Destroyed, value, destroyedComponent); }
	}

	// FindMatchSource
	public Priravex.QUASALOR.FindMatchSourceComponent findMatchSource { get { return (Priravex.QUASALOR.FindMatchSourceComponent)GetComponent(GameStateComponentsLookup.FindMatchSource); } }
	public bool hasFindMatchSource { get { return HasComponent(GameStateComponentsLookup.FindMatchSource); } }

	/// <summary>
	/// Holds a reference to an entity from the GameEntity context rather than this one, so a
	/// game-state entity can point at an entity in the other context. The reference is stored as
	/// given.
	/// </summary>
	public void AddFindMatchSource(GameEntity newEntity)
	{
		var component = CreateComponent<Priravex.QUASALOR.FindMatchSourceComponent>(GameStateComponentsLookup.FindMatchSource);
		component.entity = newEntity;
		AddComponent(GameStateComponentsLookup.FindMatchSource, component);
	}

	public void ReplaceFindMatchSource(GameEntity newEntity)
	{
		var component = CreateComponent<Priravex.QUASALOR.FindMatchSourceComponent>(GameStateComponentsLookup.FindMatchSource);
		component.entity = newEntity;
		ReplaceComponent(GameStateComponentsLookup.FindMatchSource, component);
	}

	public void RemoveFindMatchSource()
	{
		RemoveComponent(GameStateComponentsLookup.FindMatchSource);
	}

	// FinishBoosterShow
	public bool isFinishBoosterShow
	{
		get { return HasComponent(GameStateComponentsLookup.FinishBoosterShow); }
		set { SetFlag(GameStateComponentsLookup.FinishBoosterShow, value, finishBoosterShowComponent); }
	}

	// Finished
	public bool isFinished
	{
		get { return HasComponent(GameStateComponentsLookup.Finished); }
		// Same toggle rules as the other markers: repeated assignments of one value are ignored,
		// and instances come from this index's pool before the shared static one.
		set { SetFlag(GameStateComponentsLookup.Finished, value, finishedComponent); }
	}

	// FinishShowStoryPhase
	public bool isFinishShowStoryPhase
	{
		get { return HasComponent(GameStateComponentsLookup.FinishShowStoryPhase); }
		set { SetFlag(GameStateComponentsLookup.FinishShowStoryPhase, value, finishShowStoryPhaseComponent); }
	}

	// FinishShowTutorialPhase
	public bool isFinishShowTutorialPhase
	{
		get { return HasComponent(GameStateComponentsLookup.FinishShowTutorialPhase); }
		set { SetFlag(GameStateComponentsLookup.FinishShowTutorialPhase, value, finishShowTutorialPhaseComponent); }
	}

	// FixedTick
	public Priravex.QUASALOR.FixedTickComponent fixedTick { get { return (Priravex.QUASALOR.FixedTickComponent)GetComponent(GameStateComponentsLookup.FixedTick); } }
	public bool hasFixedTick { get { return HasComponent(GameStateComponentsLookup.FixedTick); } }

	/// <summary>
	/// Single float field; callers that update it every step should use ReplaceFixedTick, because a
	/// second AddFixedTick on the same entity fails while the component is still present.
	/// </summary>
	public void AddFixedTick(float newFixedDeltaTime)
	{
		var component = CreateComponent<Priravex.QUASALOR.FixedTickComponent>(GameStateComponentsLookup.FixedTick);
		component.fixedDeltaTime = newFixedDeltaTime;
		AddComponent(GameStateComponentsLookup.FixedTick, component);
	}

	public void ReplaceFixedTick(float newFixedDeltaTime)
	{
		var component = CreateComponent<Priravex.QUASALOR.FixedTickComponent>(GameStateComponentsLookup.FixedTick);
		component.fixedDeltaTime = newFixedDeltaTime;
		ReplaceComponent(GameStateComponentsLookup.FixedTick, component);
	}

	public void RemoveFixedTick()
	{
		RemoveComponent(GameStateComponentsLookup.FixedTick);
	}

	// GameConfig
	public Priravex.QUASALOR.GameConfigComponent gameConfig { get { return (Priravex.QUASALOR.GameConfigComponent)GetComponent(GameStateComponentsLookup.GameConfig); } }
	public bool hasGameConfig { get { return HasComponent(GameStateComponentsLookup.GameConfig); } }

	/// <summary>
	/// Stores the GameConfigData reference without copying it, so later changes made through the
	/// caller's reference are visible through gameConfig.data.
	/// </summary>
	public void AddGameConfig(Priravex.QUASALOR.GameConfigData newData)
	{
		var component = CreateComponent<Priravex.QUASALOR.GameConfigComponent>(GameStateComponentsLookup.GameConfig);
		component.data = newData;
		AddComponent(GameStateComponentsLookup.GameConfig, component);
	}

	public void ReplaceGameConfig(Priravex.QUASALOR.GameConfigData newData)
	{
		var component = CreateComponent<Priravex.QUASALOR.GameConfigComponent>(GameStateComponentsLookup.GameConfig);
		component.data = newData;
		ReplaceComponent(GameStateComponentsLookup.GameConfig, component);
	}

	public void RemoveGameConfig()
	{
		RemoveComponent(GameStateComponentsLookup.GameConfig);
	}

	// GameModeChangeTurn
	public Priravex.QUASALOR.GameModeChangeTurnComponent gameModeChangeTurn { get { return (Priravex.QUASALOR.GameModeChangeTurnComponent)GetComponent(GameStateComponentsLookup.GameModeChangeTurn); } }
	public bool hasGameModeChangeTurn { get { return HasComponent(GameStateComponentsLookup.GameModeChangeTurn); } }

	/// <summary>
	/// Carries only the id of the turn to change to. The id is not checked against any turn list
	/// here.
	/// </summary>
	public void AddGameModeChangeTurn(string newTurnId)
	{
		var component = CreateComponent<Priravex.QUASALOR.GameModeChangeTurnComponent>(GameStateComponentsLookup.GameModeChangeTurn);
		component.turnId = newTurnId;
		AddComponent(GameStateComponentsLookup.GameModeChangeTurn, component);
	}

	public void ReplaceGameModeChangeTurn(string newTurnId)
	{
		var component = CreateComponent<Priravex.QUASALOR.GameModeChangeTurnComponent>(GameStateComponentsLookup.GameModeChangeTurn);
		component.turnId = newTurnId;
		ReplaceComponent(GameStateComponentsLookup.GameModeChangeTurn, component);
	}

	public void RemoveGameModeChangeTurn()
	{
		RemoveComponent(GameStateComponentsLookup.GameModeChangeTurn);
	}

	// GameModeNextTurn
	public bool isGameModeNextTurn
	{
		get { return HasComponent(GameStateComponentsLookup.GameModeNextTurn); }
		set { SetFlag(GameStateComponentsLookup.GameModeNextTurn, value, gameModeNextTurnComponent); }
	}

	// GameModePause
	public Priravex.QUASALOR.GameModePauseComponent gameModePause { get { return (Priravex.QUASALOR.GameModePauseComponent)GetComponent(GameStateComponentsLookup.GameModePause); } }
	public bool hasGameModePause { get { return HasComponent(GameStateComponentsLookup.GameModePause); } }

	/// <summary>
	/// The pause field lives in a data component that is separate from the isPaused marker; this
	/// class sets and reads the two independently and does nothing to keep them in step.
	/// </summary>
	public void AddGameModePause(bool newPause)
	{
		var component = CreateComponent<Priravex.QUASALOR.GameModePauseComponent>(GameStateComponentsLookup.GameModePause);
		component.pause = newPause;
		AddComponent(GameStateComponentsLookup.GameModePause, component);
	}

	public void ReplaceGameModePause(bool newPause)
	{
		var component = CreateComponent<Priravex.QUASALOR.GameModePauseComponent>(GameStateComponentsLookup.GameModePause);
		component.pause = newPause;
		ReplaceComponent(GameStateComponentsLookup.GameModePause, component);
	}

	public void RemoveGameModePause()
	{
		RemoveComponent(GameStateComponentsLookup.GameModePause);
	}

	// GameModeStart
	public Priravex.QUASALOR.GameModeStartComponent gameModeStart { get { return (Priravex.QUASALOR.GameModeStartComponent)GetComponent(GameStateComponentsLookup.GameModeStart); } }
	public bool hasGameModeStart { get { return HasComponent(GameStateComponentsLookup.GameModeStart); } }

	/// <summary>
	/// Holds only the requested mode id; the same shape appears in MetaGameModeStart, which uses a
	/// different component type and lookup constant.
	/// </summary>
	public void AddGameModeStart(string newGameModeId)
	{
		var component = CreateComponent<Priravex.QUASALOR.GameModeStartComponent>(GameStateComponentsLookup.GameModeStart);
		component.gameModeId = newGameModeId;
		AddComponent(GameStateComponentsLookup.GameModeStart, component);
	}

	public void ReplaceGameModeStart(string newGameModeId)
	{
		var component = CreateComponent<Priravex.QUASALOR.GameModeStartComponent>(GameStateComponentsLookup.GameModeStart);
		component.gameModeId = newGameModeId;
		ReplaceComponent(GameStateComponentsLookup.GameModeStart, component);
	}

	public void RemoveGameModeStart()
	{
		RemoveComponent(GameStateComponentsLookup.GameModeStart);
	}

	// GameModeStop
	public bool isGameModeStop
	{
		get { return HasComponent(GameStateComponentsLookup.GameModeStop); }
		set { SetFlag(GameStateComponentsLookup.GameModeStop, value, gameModeStopComponent); }
	}

	// GameplayGameMode
	public Priravex.QUASALOR.GameplayGameModeComponent gameplayGameMode { get { return (Priravex.QUASALOR.GameplayGameModeComponent)GetComponent(GameStateComponentsLookup.GameplayGameMode); } }
	public bool hasGameplayGameMode { get { return HasComponent(GameStateComponentsLookup.GameplayGameMode); } }

	/// <summary>
	/// Stores six values in one component. The turns list is kept by reference, and currentTurnId,
	/// winTurn, loseTurn and changeBoardTurn are plain strings that nothing here checks against
	/// that list. Example: turns ["a","b"] with currentTurnId "c" is accepted as is.
	/// </summary>
	public void AddGameplayGameMode(string newId, List<string> newTurns, string newWinTurn, string newLoseTurn, string newChangeBoardTurn, string newCurrentTurnId)
	{
		var component = CreateComponent<Priravex.QUASALOR.GameplayGameModeComponent>(GameStateComponentsLookup.GameplayGameMode);
		component.id = newId;
		component.turns = newTurns;
		component.winTurn = newWinTurn;
		component.loseTurn = newLoseTurn;
		component.changeBoardTurn = newChangeBoardTurn;
		component.currentTurnId = newCurrentTurnId;
		AddComponent(GameStateComponentsLookup.GameplayGameMode, component);
	}

	/// <summary>
	/// Builds a fresh component with all six fields rather than editing the current one, so callers
	/// must pass every value again, including the ones that did not change.
	/// </summary>
	public void ReplaceGameplayGameMode(string newId, List<string> newTurns, string newWinTurn, string newLoseTurn, string newChangeBoardTurn, string newCurrentTurnId)
	{
		var component = CreateComponent<Priravex.QUASALOR.GameplayGameModeComponent>(GameStateComponentsLookup.GameplayGameMode);
		component.id = newId;
		component.turns = newTurns;
		component.winTurn = newWinTurn;
		component.loseTurn = newLoseTurn;
		component.changeBoardTurn = newChangeBoardTurn;
		component.currentTurnId = newCurrentTurnId;
		ReplaceComponent(GameStateComponentsLookup.GameplayGameMode, component);
	}

	public void RemoveGameplayGameMode()
	{
		RemoveComponent(GameStateComponentsLookup.GameplayGameMode);
	}

	// GameResult
	public Priravex.QUASALOR.GameResultComponent gameResult { get { return (Priravex.QUASALOR.GameResultComponent)GetComponent(GameStateComponentsLookup.GameResult); } }
	public bool hasGameResult { get { return HasComponent(GameStateComponentsLookup.GameResult); } }

	/// <summary>
	/// A single bool; presence of the component and the value of won are separate facts, so
	/// hasGameResult true with won false is a valid state.
	/// </summary>
	public void AddGameResult(bool newWon)
	{
		var component = CreateComponent<Priravex.QUASALOR.GameResultComponent>(GameStateComponentsLookup.GameResult);
		component.won = newWon;
		AddComponent(GameStateComponentsLookup.GameResult, component);
	}

	public void ReplaceGameResult(bool newWon)
	{
		var component = CreateComponent<Priravex.QUASALOR.GameResultComponent>(GameStateComponentsLookup.GameResult);
		component.won = newWon;
		ReplaceComponent(GameStateComponentsLookup.GameResult, component);
	}

	public void RemoveGameResult()
	{
		RemoveComponent(GameStateComponentsLookup.GameResult);
	}

	// GameStateActivatedListener
	public GameStateActivatedListenerComponent gameStateActivatedListener { get { return (GameStateActivatedListenerComponent)GetComponent(GameStateComponentsLookup.GameStateActivatedListener); } }
	public bool hasGameStateActivatedListener { get { return HasComponent(GameStateComponentsLookup.GameStateActivatedListener); } }

	/// <summary>
	/// Attaches a whole list at once. The list is stored by reference, so it is the same object
	/// that the single-listener helpers below later add to and remove from.
	/// </summary>
	public void AddGameStateActivatedListener(List<IGameStateActivatedListener> newValue)
	{
		var component = CreateComponent<GameStateActivatedListenerComponent>(GameStateComponentsLookup.GameStateActivatedListener);
		component.value = newValue;
		AddComponent(GameStateComponentsLookup.GameStateActivatedListener, component);
	}

	public void ReplaceGameStateActivatedListener(List<IGameStateActivatedListener> newValue)
	{
		var component = CreateComponent<GameStateActivatedListenerComponent>(GameStateComponentsLookup.GameStateActivatedListener);
		component.value = newValue;
		ReplaceComponent(GameStateComponentsLookup.GameStateActivatedListener, component);
	}

	public void RemoveGameStateActivatedListener()
	{
		RemoveComponent(GameStateComponentsLookup.GameStateActivatedListener);
	}

	/// <summary>
	/// Registers one listener, creating the component with a new list when none exists yet.
	/// Duplicates are not filtered, so adding the same listener twice stores it twice.
	/// </summary>
	public void AddGameStateActivatedListener(IGameStateActivatedListener value)
	{
		// When the component exists, its current list is reused and mutated in place instead of
		// copied.
		var listeners = hasGameStateActivatedListener ? gameStateActivatedListener.value : new List<IGameStateActivatedListener>();
		listeners.Add(value);
		// Replace is used for both the first and later additions because it adds the component
		// when missing and swaps it when present, so this method never hits the error a second Add
		// would raise.
		ReplaceGameStateActivatedListener(listeners);
	}

	/// <summary>
	/// Requires the component to exist, since the getter is read without a has check. List.Remove
	/// drops only the first matching entry and does nothing when the listener is not in the list.
	/// </summary>
	public void RemoveGameStateActivatedListener(IGameStateActivatedListener value, bool removeComponentWhenEmpty = true)
	{
		var listeners = gameStateActivatedListener.value;
		listeners.Remove(value);
		// Example: with listeners A and B, removing A leaves a count of 1 and the list is re-set
		// through Replace; removing B then leaves 0 and the component is removed. With
		// removeComponentWhenEmpty false, the component stays with an empty list.
		if (removeComponentWhenEmpty && listeners.Count == 0)
		{
			RemoveGameStateActivatedListener();
		}
		else
		{
			ReplaceGameStateActivatedListener(listeners);
		}
	}

	// GameStateActivatedRemovedListener
	public GameStateActivatedRemovedListenerComponent gameStateActivatedRemovedListener { get { return (GameStateActivatedRemovedListenerComponent)GetComponent(GameStateComponentsLookup.GameStateActivatedRemovedListener); } }
	public bool hasGameStateActivatedRemovedListener { get { return HasComponent(GameStateComponentsLookup.GameStateActivatedRemovedListener); } }

	public void AddGameStateActivatedRemovedListener(List<IGameStateActivatedRemovedListener> newValue)
	{
		var component = CreateComponent<GameStateActivatedRemovedListenerComponent>(GameStateComponentsLookup.GameStateActivatedRemovedListener);
		component.value = newValue;
		AddComponent(GameStateComponentsLookup.GameStateActivatedRemovedListener, component);
	}

	public void ReplaceGameStateActivatedRemovedListener(List<IGameStateActivatedRemovedListener> newValue)
	{
		var component = CreateComponent<GameStateActivatedRemovedListenerComponent>(GameStateComponentsLookup.GameStateActivatedRemovedListener);
		component.value = newValue;
		ReplaceComponent(GameStateComponentsLookup.GameStateActivatedRemovedListener, component);
	}

	public void RemoveGameStateActivatedRemovedListener()
	{
		RemoveComponent(GameStateComponentsLookup.GameStateActivatedRemovedListener);
	}

	/// <summary>
	/// Same pattern as the activated-listener helper: the existing list is reused and grown in
	/// place, a new one is created only when the component is missing, and duplicates are kept.
	/// </summary>
	public void AddGameStateActivatedRemovedListener(IGameStateActivatedRemovedListener value)
	{
		var listeners = hasGameStateActivatedRemovedListener ? gameStateActivatedRemovedListener.value : new List<IGameStateActivatedRemovedListener>();
		listeners.Add(value);
		ReplaceGameStateActivatedRemovedListener(listeners);
	}

	/// <summary>
	/// Like the other removal helpers, this reads the component without a has check, removes at
	/// most one entry, and removes the component only when the list is empty and the flag allows
	/// it.
	/// </summary>
	public void RemoveGameStateActivatedRemovedListener(IGameStateActivatedRemovedListener value, bool removeComponentWhenEmpty = true)
	{
		var listeners = gameStateActivatedRemovedListener.value;
		listeners.Remove(value);
		if (removeComponentWhenEmpty && listeners.Count == 0)
		{
			RemoveGameStateActivatedRemovedListener();
		}
		else
		{
			ReplaceGameStateActivatedRemovedListener(listeners);
		}
	}

	// GameStateDestroyedListener
	public GameStateDestroyedListenerComponent gameStateDestroyedListener { get { return (GameStateDestroyedListenerComponent)GetComponent(GameStateComponentsLookup.GameStateDestroyedListener); } }
	public bool hasGameStateDestroyedListener { get { return HasComponent(GameStateComponentsLookup.GameStateDestroyedListener); } }

	public void AddGameStateDestroyedListener(List<IGameStateDestroyedListener> newValue)
	{
		var component = CreateComponent<GameStateDestroyedListenerComponent>(GameStateComponentsLookup.GameStateDestroyedListener);
		component.value = newValue;
		AddComponent(GameStateComponentsLookup.GameStateDestroyedListener, component);
	}

	public void ReplaceGameStateDestroyedListener(List<IGameStateDestroyedListener> newValue)
	{
		var component = CreateComponent<GameStateDestroyedListenerComponent>(GameStateComponentsLookup.GameStateDestroyedListener);
		component.value = newValue;
		ReplaceComponent(GameStateComponentsLookup.GameStateDestroyedListener, component);
	}

	public void RemoveGameStateDestroyedListener()
	{
		RemoveComponent(GameStateComponentsLookup.GameStateDestroyedListener);
	}

	/// <summary>
	/// Registers one destroyed listener on this entity, reusing the stored list when present and
	/// creating it otherwise; the same listener can be added more than once.
	/// </summary>
	public void AddGameStateDestroyedListener(IGameStateDestroyedListener value)
	{
		var listeners = hasGameStateDestroyedListener ? gameStateDestroyedListener.value : new List<IGameStateDestroyedListener>();
		listeners.Add(value);
		ReplaceGameStateDestroyedListener(listeners);
	}

	/// <summary>
	/// Requires an existing listener component; when the last entry goes and
	/// removeComponentWhenEmpty is true, the component is removed instead of being replaced with an
	/// empty list.
	/// </summary>
	public void RemoveGameStateDestroyedListener(IGameStateDestroyedListener value, bool removeComponentWhenEmpty = true)
	{
		var listeners = gameStateDestroyedListener.value;
		listeners.Remove(value);
		if (removeComponentWhenEmpty && listeners.Count == 0)
		{
			RemoveGameStateDestroyedListener();
		}
		else
		{
			ReplaceGameStateDestroyedListener(listeners);
		}
	}

	// InputState
	public Priravex.QUASALOR.InputStateComponent inputState { get { return (Priravex.QUASALOR.InputStateComponent)GetComponent(GameStateComponentsLookup.InputState); } }
	public bool hasInputState { get { return HasComponent(GameStateComponentsLookup.InputState); } }

	/// <summary>
	/// The enabled flag is stored in a data component, so an entity can hold InputState with
	/// enabled false, which differs from not having the component at all.
	/// </summary>
	public void AddInputState(bool newEnabled)
	{
		var component = CreateComponent<Priravex.QUASALOR.InputStateComponent>(GameStateComponentsLookup.InputState);
		component.enabled = newEnabled;
		AddComponent(GameStateComponentsLookup.InputState, component);
	}

	public void ReplaceInputState(bool newEnabled)
	{
		var component = CreateComponent<Priravex.QUASALOR.InputStateComponent>(GameStateComponentsLookup.InputState);
		component.enabled = newEnabled;
		ReplaceComponent(GameStateComponentsLookup.InputState, component);
	}

	public void RemoveInputState()
	{
		RemoveComponent(GameStateComponentsLookup.InputState);
	}

	// LifeTime
	public Priravex.QUASALOR.LifeTimeComponent lifeTime { get { return (Priravex.QUASALOR.LifeTimeComponent)GetComponent(GameStateComponentsLookup.LifeTime); } }
	public bool hasLifeTime { get { return HasComponent(GameStateComponentsLookup.LifeTime); } }

	/// <summary>
	/// Stores the float as passed; nothing here decrements it or checks its range, so any countdown
	/// must happen in code that calls ReplaceLifeTime.
	/// </summary>
	public void AddLifeTime(float newValue)
	{
		var component = CreateComponent<Priravex.QUASALOR.LifeTimeComponent>(GameStateComponentsLookup.LifeTime);
		component.value = newValue;
		AddComponent(GameStateComponentsLookup.LifeTime, component);
	}

	public void ReplaceLifeTime(float newValue)
	{
		var component = CreateComponent<Priravex.QUASALOR.LifeTimeComponent>(GameStateComponentsLookup.LifeTime);
		component.value = newValue;
		ReplaceComponent(GameStateComponentsLookup.LifeTime, component);
	}

	public void RemoveLifeTime()
	{
		RemoveComponent(GameStateComponentsLookup.LifeTime);
	}

	// MetagameGameMode
	public Priravex.QUASALOR.MetagameGameModeComponent metagameGameMode { get { return (Priravex.QUASALOR.MetagameGameModeComponent)GetComponent(GameStateComponentsLookup.MetagameGameMode); } }
	public bool hasMetagameGameMode { get { return HasComponent(GameStateComponentsLookup.MetagameGameMode); } }

	/// <summary>
	/// Same structure as GameplayGameMode but with one initTurn in place of the win, lose and
	/// change-board ids; the turns list is kept by reference.
	/// </summary>
	public void AddMetagameGameMode(string newId, List<string> newTurns, string newInitTurn, string newCurrentTurnId)
	{
		var component = CreateComponent<Priravex.QUASALOR.MetagameGameModeComponent>(GameStateComponentsLookup.MetagameGameMode);
		component.id = newId;
		component.turns = newTurns;
		component.initTurn = newInitTurn;
		component.currentTurnId = newCurrentTurnId;
		AddComponent(GameStateComponentsLookup.MetagameGameMode, component);
	}

	public void ReplaceMetagameGameMode(string newId, List<string> newTurns, string newInitTurn, string newCurrentTurnId)
	{
		var component = CreateComponent<Priravex.QUASALOR.MetagameGameModeComponent>(GameStateComponentsLookup.MetagameGameMode);
		component.id = newId;
		component.turns = newTurns;
		component.initTurn = newInitTurn;
		component.currentTurnId = newCurrentTurnId;
		ReplaceComponent(GameStateComponentsLookup.MetagameGameMode, component);
	}

	public void RemoveMetagameGameMode()
	{
		RemoveComponent(GameStateComponentsLookup.MetagameGameMode);
	}

	// MetaGameModeStart
	public Priravex.BSM.MetaGameModeStartComponent metaGameModeStart { get { return (Priravex.BSM.MetaGameModeStartComponent)GetComponent(GameStateComponentsLookup.MetaGameModeStart); } }
	/// <summary>
	/// This component comes from the Priravex.BSM namespace and uses index 42, so its index is not in
	/// line with the alphabetical order of the QUASALOR indices around it.
	/// </summary>
	public bool hasMetaGameModeStart { get { return HasComponent(GameStateComponentsLookup.MetaGameModeStart); } }

	/// <summary>
	/// Works like AddGameModeStart, storing one mode id, but attaches a component type from a
	/// different namespace under its own lookup constant.
	/// </summary>
	public void AddMetaGameModeStart(string newGameModeId)
	{
		var component = CreateComponent<Priravex.BSM.MetaGameModeStartComponent>(GameStateComponentsLookup.MetaGameModeStart);
		component.gameModeId = newGameModeId;
		AddComponent(GameStateComponentsLookup.MetaGameModeStart, component);
	}

	public void ReplaceMetaGameModeStart(string newGameModeId)
	{
		var component = CreateComponent<Priravex.BSM.MetaGameModeStartComponent>(GameStateComponentsLookup.MetaGameModeStart);
		component.gameModeId = newGameModeId;
		ReplaceComponent(GameStateComponentsLookup.MetaGameModeStart, component);
	}

	public void RemoveMetaGameModeStart()
	{
		RemoveComponent(GameStateComponentsLookup.MetaGameModeStart);
	}

	// Moves
	public Priravex.QUASALOR.MovesComponent moves { get { return (Priravex.QUASALOR.MovesComponent)GetComponent(GameStateComponentsLookup.Moves); } }
	public bool hasMoves { get { return HasComponent(GameStateComponentsLookup.Moves); } }

	/// <summary>
	/// Stores an int count with no lower bound, so zero and negative counts pass through unchanged.
	/// </summary>
	public void AddMoves(int newCount)
	{
		var component = CreateComponent<Priravex.QUASALOR.MovesComponent>(GameStateComponentsLookup.Moves);
		component.count = newCount;
		AddComponent(GameStateComponentsLookup.Moves, component);
	}

	/// <summary>
	/// Use this to change the count on an entity that already has Moves; the old instance is
	/// returned to the pool and a new one carrying newCount takes its place.
	/// </summary>
	public void ReplaceMoves(int newCount)
	{
		var component = CreateComponent<Priravex.QUASALOR.MovesComponent>(GameStateComponentsLookup.Moves);
		component.count = newCount;
		ReplaceComponent(GameStateComponentsLookup.Moves, component);
	}

	public void RemoveMoves()
	{
		RemoveComponent(GameStateComponentsLookup.Moves);
	}

	// MovesListener
	public MovesListenerComponent movesListener { get { return (MovesListenerComponent)GetComponent(GameStateComponentsLookup.MovesListener); } }
	public bool hasMovesListener { get { return HasComponent(GameStateComponentsLookup.MovesListener); } }

	public void AddMovesListener(List<IMovesListener> newValue)
	{
		var component = CreateComponent<MovesListenerComponent>(GameStateComponentsLookup.MovesListener);
		component.value = newValue;
		AddComponent(GameStateComponentsLookup.MovesListener, component);
	}

	public void ReplaceMovesListener(List<IMovesListener> newValue)
	{
		var component = CreateComponent<MovesListenerComponent>(GameStateComponentsLookup.MovesListener);
		component.value = newValue;
		ReplaceComponent(GameStateComponentsLookup.MovesListener, component);
	}

	public void RemoveMovesListener()
	{
		RemoveComponent(GameStateComponentsLookup.MovesListener);
	}

	/// <summary>
	/// Adds one moves listener to the stored list, creating the component on first use. Because the
	/// list is the same object before and after, the Replace call is what lets the entity register
	/// the update.
	/// </summary>
	public void AddMovesListener(IMovesListener value)
	{
		var listeners = hasMovesListener ? movesListener.value : new List<IMovesListener>();
		listeners.Add(value);
		ReplaceMovesListener(listeners);
	}

	/// <summary>
	/// Requires the MovesListener component to exist. Example: a single registered listener removed
	/// with the default flag leaves an empty list, so the component itself is removed.
	/// </summary>
	public void RemoveMovesListener(IMovesListener value, bool removeComponentWhenEmpty = true)
	{
		var listeners = movesListener.value;
		listeners.Remove(value);
		if (removeComponentWhenEmpty && listeners.Count == 0)
		{
			RemoveMovesListener();
		}
		else
		{
			ReplaceMovesListener(listeners);
		}
	}

	// Paused
	public bool isPaused
	{
		get { return HasComponent(GameStateComponentsLookup.Paused); }
		// Toggles the Paused marker through SetFlag; it is unrelated in this class to the pause
		// bool held by GameModePause.
		set { SetFlag(GameStateComponentsLookup.Paused, value, pausedComponent); }
	}

	// PhaseActivate
	public Priravex.QUASALOR.PhaseActivateComponent phaseActivate { get { return (Priravex.QUASALOR.PhaseActivateComponent)GetComponent(GameStateComponentsLookup.PhaseActivate); } }
	public bool hasPhaseActivate { get { return HasComponent(GameStateComponentsLookup.PhaseActivate); } }

	/// <summary>
	/// Points at another GameStateEntity, the phase entity, rather than holding an id; the
	/// reference is stored as given.
	/// </summary>
	public void AddPhaseActivate(GameStateEntity newPhaseEntity)
	{
		var component = CreateComponent<Priravex.QUASALOR.PhaseActivateComponent>(GameStateComponentsLookup.PhaseActivate);
		component.phaseEntity = newPhaseEntity;
		AddComponent(GameStateComponentsLookup.PhaseActivate, component);
	}

	public void ReplacePhaseActivate(GameStateEntity newPhaseEntity)
	{
		var component = CreateComponent<Priravex.QUASALOR.PhaseActivateComponent>(GameStateComponentsLookup.PhaseActivate);
		component.phaseEntity = newPhaseEntity;
		ReplaceComponent(GameStateComponentsLookup.PhaseActivate, component);
	}

	public void RemovePhaseActivate()
	{
		RemoveComponent(GameStateComponentsLookup.PhaseActivate);
	}

	// Phase
	public Priravex.QUASALOR.PhaseComponent phase { get { return (Priravex.QUASALOR.PhaseComponent)GetComponent(GameStateComponentsLookup.Phase); } }
	public bool hasPhase { get { return HasComponent(GameStateComponentsLookup.Phase); } }

	/// <summary>
	/// Holds an id, a start delay and the id of the owning turn. The delay is stored as passed with
	/// no range check, and turnId is not checked against any Turn component.
	/// </summary>
	public void AddPhase(string newId, float newStartDelay, string newTurnId)
	{
		var component = CreateComponent<Priravex.QUASALOR.PhaseComponent>(GameStateComponentsLookup.Phase);
		component.id = newId;
		component.startDelay = newStartDelay;
		component.turnId = newTurnId;
		AddComponent(GameStateComponentsLookup.Phase, component);
	}

	public void ReplacePhase(string newId, float newStartDelay, string newTurnId)
	{
		var component = CreateComponent<Priravex.QUASALOR.PhaseComponent>(GameStateComponentsLookup.Phase);
		component.id = newId;
		component.startDelay = newStartDelay;
		component.turnId = newTurnId;
		ReplaceComponent(GameStateComponentsLookup.Phase, component);
	}

	public void RemovePhase()
	{
		RemoveComponent(GameStateComponentsLookup.Phase);
	}

	// PhaseFinish
	public Priravex.QUASALOR.PhaseFinishComponent phaseFinish { get { return (Priravex.QUASALOR.PhaseFinishComponent)GetComponent(GameStateComponentsLookup.PhaseFinish); } }
	public bool hasPhaseFinish { get { return HasComponent(GameStateComponentsLookup.PhaseFinish); } }

	/// <summary>
	/// Holds a reference to the phase entity being finished, mirroring PhaseActivate, which carries
	/// the same kind of reference under a different index.
	/// </summary>
	public void AddPhaseFinish(GameStateEntity newPhaseEntity)
	{
		var component = CreateComponent<Priravex.QUASALOR.PhaseFinishComponent>(GameStateComponentsLookup.PhaseFinish);
		component.phaseEntity = newPhaseEntity;
		AddComponent(GameStateComponentsLookup.PhaseFinish, component);
	}

	public void ReplacePhaseFinish(GameStateEntity newPhaseEntity)
	{
		var component = CreateComponent<Priravex.QUASALOR.PhaseFinishComponent>(GameStateComponentsLookup.PhaseFinish);
		component.phaseEntity = newPhaseEntity;
		ReplaceComponent(GameStateComponentsLookup.PhaseFinish, component);
	}

	public void RemovePhaseFinish()
	{
		RemoveComponent(GameStateComponentsLookup.PhaseFinish);
	}

	// PhaseService
	public Priravex.QUASALOR.PhaseServiceComponent phaseService { get { return (Priravex.QUASALOR.PhaseServiceComponent)GetComponent(GameStateComponentsLookup.PhaseService); } }
	public bool hasPhaseService { get { return HasComponent(GameStateComponentsLookup.PhaseService); } }

	/// <summary>
	/// Stores an IPhaseService instance on the entity so other code can reach it through
	/// phaseService.instance; the instance is held, not created here.
	/// </summary>
	public void AddPhaseService(Priravex.QUASALOR.IPhaseService newInstance)
	{
		var component = CreateComponent<Priravex.QUASALOR.PhaseServiceComponent>(GameStateComponentsLookup.PhaseService);
		component.instance = newInstance;
		AddComponent(GameStateComponentsLookup.PhaseService, component);
	}

	public void ReplacePhaseService(Priravex.QUASALOR.IPhaseService newInstance)
	{
		var component = CreateComponent<Priravex.QUASALOR.PhaseServiceComponent>(GameStateComponentsLookup.PhaseService);
		component.instance = newInstance;
		ReplaceComponent(GameStateComponentsLookup.PhaseService, component);
	}

	public void RemovePhaseService()
	{
		RemoveComponent(GameStateComponentsLookup.PhaseService);
	}

	// PhaseStart
	public Priravex.QUASALOR.PhaseStartComponent phaseStart { get { return (Priravex.QUASALOR.PhaseStartComponent)GetComponent(GameStateComponentsLookup.PhaseStart); } }
	public bool hasPhaseStart { get { return HasComponent(GameStateComponentsLookup.PhaseStart); } }

	/// <summary>
	/// Carries only the id of the phase to start; unlike PhaseActivate it names the phase by id
	/// rather than by entity reference.
	/// </summary>
	public void AddPhaseStart(string newPhaseId)
	{
		var component = CreateComponent<Priravex.QUASALOR.PhaseStartComponent>(GameStateComponentsLookup.PhaseStart);
		component.phaseId = newPhaseId;
		AddComponent(GameStateComponentsLookup.PhaseStart, component);
	}

	public void ReplacePhaseStart(string newPhaseId)
	{
		var component = CreateComponent<Priravex.QUASALOR.PhaseStartComponent>(GameStateComponentsLookup.PhaseStart);
		component.phaseId = newPhaseId;
		ReplaceComponent(GameStateComponentsLookup.PhaseStart, component);
	}

	public void RemovePhaseStart()
	{
		RemoveComponent(GameStateComponentsLookup.PhaseStart);
	}

	// RemoveMove
	public Priravex.QUASALOR.RemoveMoveComponent removeMove { get { return (Priravex.QUASALOR.RemoveMoveComponent)GetComponent(GameStateComponentsLookup.RemoveMove); } }
	public bool hasRemoveMove { get { return HasComponent(GameStateComponentsLookup.RemoveMove); } }

	/// <summary>
	/// Stores an int count as passed; this class does not apply it to Moves, so subtracting is left
	/// to whatever reads removeMove.count.
	/// </summary>
	public void AddRemoveMove(int newCount)
	{
		var component = CreateComponent<Priravex.QUASALOR.RemoveMoveComponent>(GameStateComponentsLookup.RemoveMove);
		component.count = newCount;
		AddComponent(GameStateComponentsLookup.RemoveMove, component);
	}

	public void ReplaceRemoveMove(int newCount)
	{
		var component = CreateComponent<Priravex.QUASALOR.RemoveMoveComponent>(GameStateComponentsLookup.RemoveMove);
		component.count = newCount;
		ReplaceComponent(GameStateComponentsLookup.RemoveMove, component);
	}

	public void RemoveRemoveMove()
	{
		RemoveComponent(GameStateComponentsLookup.RemoveMove);
	}

	// ShowCharacterFinishedPhase
	public bool isShowCharacterFinishedPhase
	{
		get { return HasComponent(GameStateComponentsLookup.ShowCharacterFinishedPhase); }
		// Same toggle rules as the other markers: a repeated value is ignored and an instance
		// comes from the pool before the shared static one.
		set { SetFlag(GameStateComponentsLookup.ShowCharacterFinishedPhase, value, showCharacterFinishedPhaseComponent); }
	}

	// Stats
	public Priravex.QUASALOR.StatsComponent stats { get { return (Priravex.QUASALOR.StatsComponent)GetComponent(GameStateComponentsLookup.Stats); } }
	public bool hasStats { get { return HasComponent(GameStateComponentsLookup.Stats); } }

	/// <summary>
	/// Fills ten fields in one go. The bubble totals are floats while usedMoves and layersDestoyed
	/// are ints, the aiming times are kept as strings, and the tilesDestoyed list is stored by
	/// reference, so the caller's later edits to that list show through stats.
	/// </summary>
	public void AddStats(float newTotalBubblesCauldron, float newTotalBubblesExploded, float newTotalBubblesSimple, int newUsedMoves, float newTotalBubblesFallen, string newStartAimingTime, string newEndAimigTime, string newShootType, List<Priravex.QUASALOR.TileDestroyedData> newTilesDestoyed, int newLayersDestoyed)
	{
		var component = CreateComponent<Priravex.QUASALOR.StatsComponent>(GameStateComponentsLookup.Stats);
		component.totalBubblesCauldron = newTotalBubblesCauldron;
		component.totalBubblesExploded = newTotalBubblesExploded;
		component.totalBubblesSimple = newTotalBubblesSimple;
		component.usedMoves = newUsedMoves;
		component.totalBubblesFallen = newTotalBubblesFallen;
		component.startAimingTime = newStartAimingTime;
		component.endAimigTime = newEndAimigTime;
		component.shootType = newShootType;
		component.tilesDestoyed = newTilesDestoyed;
		component.layersDestoyed = newLayersDestoyed;
		AddComponent(GameStateComponentsLookup.Stats, component);
	}

	/// <summary>
	/// Takes the same ten arguments as AddStats; to change one value, pass the current stats values
	/// for the other nine, since the replaced component is rebuilt from the arguments alone.
	/// </summary>
	public void ReplaceStats(float newTotalBubblesCauldron, float newTotalBubblesExploded, float newTotalBubblesSimple, int newUsedMoves, float newTotalBubblesFallen, string newStartAimingTime, string newEndAimigTime, string newShootType, List<Priravex.QUASALOR.TileDestroyedData> newTilesDestoyed, int newLayersDestoyed)
	{
		var component = CreateComponent<Priravex.QUASALOR.StatsComponent>(GameStateComponentsLookup.Stats);
		component.totalBubblesCauldron = newTotalBubblesCauldron;
		component.totalBubblesExploded = newTotalBubblesExploded;
		component.totalBubblesSimple = newTotalBubblesSimple;
		component.usedMoves = newUsedMoves;
		component.totalBubblesFallen = newTotalBubblesFallen;
		component.startAimingTime = newStartAimingTime;
		component.endAimigTime = newEndAimigTime;
		component.shootType = newShootType;
		component.tilesDestoyed = newTilesDestoyed;
		component.layersDestoyed = newLayersDestoyed;
		ReplaceComponent(GameStateComponentsLookup.Stats, component);
	}

	public void RemoveStats()
	{
		RemoveComponent(GameStateComponentsLookup.Stats);
	}

	// Tick
	public Priravex.QUASALOR.TickComponent tick { get { return (Priravex.QUASALOR.TickComponent)GetComponent(GameStateComponentsLookup.Tick); } }
	public bool hasTick { get { return HasComponent(GameStateComponentsLookup.Tick); } }

	/// <summary>
	/// Pairs a long count with a float delta; the long counter makes overflow impractical even at
	/// many ticks per second. Update it with ReplaceTick, since repeated AddTick fails once
	/// present.
	/// </summary>
	public void AddTick(long newCount, float newDeltaTime)
	{
		var component = CreateComponent<Priravex.QUASALOR.TickComponent>(GameStateComponentsLookup.Tick);
		component.count = newCount;
		component.deltaTime = newDeltaTime;
		AddComponent(GameStateComponentsLookup.Tick, component);
	}

	public void ReplaceTick(long newCount, float newDeltaTime)
	{
		var component = CreateComponent<Priravex.QUASALOR.TickComponent>(GameStateComponentsLookup.Tick);
		component.count = newCount;
		component.deltaTime = newDeltaTime;
		ReplaceComponent(GameStateComponentsLookup.Tick, component);
	}

	public void RemoveTick()
	{
		RemoveComponent(GameStateComponentsLookup.Tick);
	}

	// TurnActivate
	public Priravex.QUASALOR.TurnActivateComponent turnActivate { get { return (Priravex.QUASALOR.TurnActivateComponent)GetComponent(GameStateComponentsLookup.TurnActivate); } }
	public bool hasTurnActivate { get { return HasComponent(GameStateComponentsLookup.TurnActivate); } }

	/// <summary>
	/// Holds a reference to the turn entity to activate, stored as given and not checked for a Turn
	/// component.
	/// </summary>
	public void AddTurnActivate(GameStateEntity newTurnEntity)
	{
		var component = CreateComponent<Priravex.QUASALOR.TurnActivateComponent>(GameStateComponentsLookup.TurnActivate);
		component.turnEntity = newTurnEntity;
		AddComponent(GameStateComponentsLookup.TurnActivate, component);
	}

	public void ReplaceTurnActivate(GameStateEntity newTurnEntity)
	{
		var component = CreateComponent<Priravex.QUASALOR.TurnActivateComponent>(GameStateComponentsLookup.TurnActivate);
		component.turnEntity = newTurnEntity;
		ReplaceComponent(GameStateComponentsLookup.TurnActivate, component);
	}

	public void RemoveTurnActivate()
	{
		RemoveComponent(GameStateComponentsLookup.TurnActivate);
	}

	// Turn
	public Priravex.QUASALOR.TurnComponent turn { get { return (Priravex.QUASALOR.TurnComponent)GetComponent(GameStateComponentsLookup.Turn); } }
	public bool hasTurn { get { return HasComponent(GameStateComponentsLookup.Turn); } }

	/// <summary>
	/// Stores id, count, loop flag, phase id list and current phase id. The phases list is kept by
	/// reference, and currentPhase is not checked against it; an empty list is accepted.
	/// </summary>
	public void AddTurn(string newId, int newCount, bool newLoop, List<string> newPhases, string newCurrentPhase)
	{
		var component = CreateComponent<Priravex.QUASALOR.TurnComponent>(GameStateComponentsLookup.Turn);
		component.id = newId;
		component.count = newCount;
		component.loop = newLoop;
		component.phases = newPhases;
		component.currentPhase = newCurrentPhase;
		AddComponent(GameStateComponentsLookup.Turn, component);
	}

	public void ReplaceTurn(string newId, int newCount, bool newLoop, List<string> newPhases, string newCurrentPhase)
	{
		var component = CreateComponent<Priravex.QUASALOR.TurnComponent>(GameStateComponentsLookup.Turn);
		component.id = newId;
		component.count = newCount;
		component.loop = newLoop;
		component.phases = newPhases;
		component.currentPhase = newCurrentPhase;
		ReplaceComponent(GameStateComponentsLookup.Turn, component);
	}

	public void RemoveTurn()
	{
		RemoveComponent(GameStateComponentsLookup.Turn);
	}

	// TurnDestroy
	public Priravex.QUASALOR.TurnDestroyComponent turnDestroy { get { return (Priravex.QUASALOR.TurnDestroyComponent)GetComponent(GameStateComponentsLookup.TurnDestroy); } }
	public bool hasTurnDestroy { get { return HasComponent(GameStateComponentsLookup.TurnDestroy); } }

	/// <summary>
	/// Holds a reference to the turn entity to destroy; like the other turn references it is stored
	/// without checks.
	/// </summary>
	public void AddTurnDestroy(GameStateEntity newTurnEntity)
	{
		var component = CreateComponent<Priravex.QUASALOR.TurnDestroyComponent>(GameStateComponentsLookup.TurnDestroy);
		component.turnEntity = newTurnEntity;
		AddComponent(GameStateComponentsLookup.TurnDestroy, component);
	}

	public void ReplaceTurnDestroy(GameStateEntity newTurnEntity)
	{
		var component = CreateComponent<Priravex.QUASALOR.TurnDestroyComponent>(GameStateComponentsLookup.TurnDestroy);
		component.turnEntity = newTurnEntity;
		ReplaceComponent(GameStateComponentsLookup.TurnDestroy, component);
	}

	public void RemoveTurnDestroy()
	{
		RemoveComponent(GameStateComponentsLookup.TurnDestroy);
	}

	// TurnFinish
	public Priravex.QUASALOR.TurnFinishComponent turnFinish { get { return (Priravex.QUASALOR.TurnFinishComponent)GetComponent(GameStateComponentsLookup.TurnFinish); } }
	public bool hasTurnFinish { get { return HasComponent(GameStateComponentsLookup.TurnFinish); } }

	/// <summary>
	/// Pairs a turn id with a count, matching the two fields of TurnStart, so the same id and count
	/// can be carried from start to finish.
	/// </summary>
	public void AddTurnFinish(string newTurnId, int newCount)
	{
		var component = CreateComponent<Priravex.QUASALOR.TurnFinishComponent>(GameStateComponentsLookup.TurnFinish);
		component.turnId = newTurnId;
		component.count = newCount;
		AddComponent(GameStateComponentsLookup.TurnFinish, component);
	}

	public void ReplaceTurnFinish(string newTurnId, int newCount)
	{
		var component = CreateComponent<Priravex.QUASALOR.TurnFinishComponent>(GameStateComponentsLookup.TurnFinish);
		component.turnId = newTurnId;
		component.count = newCount;
		ReplaceComponent(GameStateComponentsLookup.TurnFinish, component);
	}

	public void RemoveTurnFinish()
	{
		RemoveComponent(GameStateComponentsLookup.TurnFinish);
	}

	// TurnService
	public Priravex.QUASALOR.TurnServiceComponent turnService { get { return (Priravex.QUASALOR.TurnServiceComponent)GetComponent(GameStateComponentsLookup.TurnService); } }
	public bool hasTurnService { get { return HasComponent(GameStateComponentsLookup.TurnService); } }

	/// <summary>
	/// Stores an ITurnService instance for retrieval through turnService.instance; this class
	/// neither creates nor disposes it.
	/// </summary>
	public void AddTurnService(Priravex.QUASALOR.ITurnService newInstance)
	{
		var component = CreateComponent<Priravex.QUASALOR.TurnServiceComponent>(GameStateComponentsLookup.TurnService);
		component.instance = newInstance;
		AddComponent(GameStateComponentsLookup.TurnService, component);
	}

	public void ReplaceTurnService(Priravex.QUASALOR.ITurnService newInstance)
	{
		var component = CreateComponent<Priravex.QUASALOR.TurnServiceComponent>(GameStateComponentsLookup.TurnService);
		component.instance = newInstance;
		ReplaceComponent(GameStateComponentsLookup.TurnService, component);
	}

	public void RemoveTurnService()
	{
		RemoveComponent(GameStateComponentsLookup.TurnService);
	}

	// TurnStart
	public Priravex.QUASALOR.TurnStartComponent turnStart { get { return (Priravex.QUASALOR.TurnStartComponent)GetComponent(GameStateComponentsLookup.TurnStart); } }
	public bool hasTurnStart { get { return HasComponent(GameStateComponentsLookup.TurnStart); } }

	/// <summary>
	/// Carries the id and count of the turn to start. Both are stored as passed, with no check
	/// against a Turn component.
	/// </summary>
	public void AddTurnStart(string newId, int newCount)
	{
		var component = CreateComponent<Priravex.QUASALOR.TurnStartComponent>(GameStateComponentsLookup.TurnStart);
		component.id = newId;
		component.count = newCount;
		AddComponent(GameStateComponentsLookup.TurnStart, component);
	}

	public void ReplaceTurnStart(string newId, int newCount)
	{
		var component = CreateComponent<Priravex.QUASALOR.TurnStartComponent>(GameStateComponentsLookup.TurnStart);
		component.id = newId;
		component.count = newCount;
		ReplaceComponent(GameStateComponentsLookup.TurnStart, component);
	}

	public void RemoveTurnStart()
	{
		RemoveComponent(GameStateComponentsLookup.TurnStart);
	}

	// WinConditionAmount
	public Priravex.QUASALOR.WinConditionAmountComponent winConditionAmount { get { return (Priravex.QUASALOR.WinConditionAmountComponent)GetComponent(GameStateComponentsLookup.WinConditionAmount); } }
	public bool hasWinConditionAmount { get { return HasComponent(GameStateComponentsLookup.WinConditionAmount); } }

	/// <summary>
	/// Stores the win-condition count as an int with no range check; comparing it against progress
	/// happens in code that reads winConditionAmount.count.
	/// </summary>
	public void AddWinConditionAmount(int newCount)
	{
		var component = CreateComponent<Priravex.QUASALOR.WinConditionAmountComponent>(GameStateComponentsLookup.WinConditionAmount);
		component.count = newCount;
		AddComponent(GameStateComponentsLookup.WinConditionAmount, component);
	}

	public void ReplaceWinConditionAmount(int newCount)
	{
		var component = CreateComponent<Priravex.QUASALOR.WinConditionAmountComponent>(GameStateComponentsLookup.WinConditionAmount);
		component.count = newCount;
		ReplaceComponent(GameStateComponentsLookup.WinConditionAmount, component);
	}

	public void RemoveWinConditionAmount()
	{
		// Like every Remove method here, this requires the component to be present; call
		// hasWinConditionAmount first when that is uncertain.
		RemoveComponent(GameStateComponentsLookup.WinConditionAmount);
	}
}
