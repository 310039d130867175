using Entitas;
using System.Collections.Generic;

/// <summary>
/// One Entitas entity for game-state data. Each component lives at a fixed index, from 0 to 43, and
/// every accessor must use the index its component type was registered under. A flag reads true
/// when its component is present, and a value component can be read only after its has-check
/// succeeds. Callers use Add, Replace and Remove for changes, so the entity's change events fire
/// for every change.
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
	/// Flag components carry no data, so one shared instance per flag type can be attached to any
	/// number of entities. It is used only when that index's component pool is empty.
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
	/// Turns a data-less flag on or off. Setting a flag to the value it already has does nothing.
	/// This keeps AddComponent from being called on an index that is already present, and
	/// RemoveComponent from being called on one that is absent.
	/// </summary>
	private void SetFlag(int index, bool value, IComponent sharedComponent)
	{
		// The early return also means no change event fires when the flag does not change. Setting
		// isPaused to true twice adds the component once and raises one event.
		if (value == HasComponent(index))
		{
			return;
		}
		if (value)
		{
			Stack<IComponent> pool = GetComponentPool(index);
			// A component taken from the pool is preferred. When the pool is empty, the static
			// shared instance is attached instead, which keeps flag toggles free of allocation.
			IComponent component = pool.Count > 0 ? pool.Pop() : sharedComponent;
			AddComponent(index, component);
		}
		else
		{
			RemoveComponent(index);
		}
	}

	// Activated
	public bool isActivated
	{
		// Index 3 belongs to Activated. The listener components sit at indices 0 to 2, ahead of
		// it.
		get { return HasComponent(3); }
		set { SetFlag(3, value, activatedComponent); }
	}

	// CurrentPhase
	public Priravex.QUASALOR.CurrentPhaseComponent currentPhase { get { return (Priravex.QUASALOR.CurrentPhaseComponent)GetComponent(4); } }
	public bool hasCurrentPhase { get { return HasComponent(4); } }

	/// <summary>
	/// Add expects index 4 to be empty, and Replace works whether or not the component is present.
	/// The stored entity is a reference to another GameStateEntity and not a copy of it.
	/// </summary>
	public void AddCurrentPhase(string newId, GameStateEntity newEntity)
	{
		// CreateComponent may return a pooled instance that still holds old values. Every field is
		// therefore assigned before the component is attached.
		var component = CreateComponent<Priravex.QUASALOR.CurrentPhaseComponent>(4);
		component.id = newId;
		component.entity = newEntity;
		AddComponent(4, component);
	}

	/// <summary>
	/// Replace always attaches a freshly created component, even when the new values match the old
	/// ones. Because of this, replacing with identical values still raises a replace event.
	/// </summary>
	public void ReplaceCurrentPhase(string newId, GameStateEntity newEntity)
	{
		var component = CreateComponent<Priravex.QUASALOR.CurrentPhaseComponent>(4);
		component.id = newId;
		component.entity = newEntity;
		ReplaceComponent(4, component);
	}

	public void RemoveCurrentPhase()
	{
		RemoveComponent(4);
	}

	// Delay
	public Priravex.QUASALOR.DelayComponent delay { get { return (Priravex.QUASALOR.DelayComponent)GetComponent(5); } }
	public bool hasDelay { get { return HasComponent(5); } }

	/// <summary>
	/// The value is stored exactly as passed. This method does no range check, so a zero or
	/// negative delay is kept as given.
	/// </summary>
	public void AddDelay(float newValue)
	{
		var component = CreateComponent<Priravex.QUASALOR.DelayComponent>(5);
		component.value = newValue;
		AddComponent(5, component);
	}

	public void ReplaceDelay(float newValue)
	{
		var component = CreateComponent<Priravex.QUASALOR.DelayComponent>(5);
		component.value = newValue;
		ReplaceComponent(5, component);
	}

	public void RemoveDelay()
	{
		RemoveComponent(5);
	}

	// Destroyed
	public bool isDestroyed
	{
		get { return HasComponent(6); }
		set { SetFlag(6, value, destroyedComponent); }
	}

	// FindMatchSource
	public Priravex.QUASALOR.FindMatchSourceComponent findMatchSource { get { return (Priravex.QUASALOR.FindMatchSourceComponent)GetComponent(7); } }
	public bool hasFindMatchSource { get { return HasComponent(7); } }

	public void AddFindMatchSource(GameEntity newEntity)
	{
		var component = CreateComponent<Priravex.QUASALOR.FindMatchSourceComponent>(7);
		component.entity = newEntity;
		AddComponent(7, component);
	}

	public void ReplaceFindMatchSource(GameEntity newEntity)
	{
		var component = CreateComponent<Priravex.QUASALOR.FindMatchSourceComponent>(7);
		component.entity = newEntity;
		ReplaceComponent(7, component);
	}

	public void RemoveFindMatchSource()
	{
		RemoveComponent(7);
	}

	// FinishBoosterShow
	public bool isFinishBoosterShow
	{
		get { return HasComponent(8); }
		set { SetFlag(8, value, finishBoosterShowComponent); }
	}

	// Finished
	public bool isFinished
	{
		get { return HasComponent(9); }
		set { SetFlag(9, value, finishedComponent); }
	}

	// FinishShowStoryPhase
	public bool isFinishShowStoryPhase
	{
		get { return HasComponent(10); }
		set { SetFlag(10, value, finishShowStoryPhaseComponent); }
	}

	// FinishShowTutorialPhase
	public bool isFinishShowTutorialPhase
	{
		get { return HasComponent(11); }
		set { SetFlag(11, value, finishShowTutorialPhaseComponent); }
	}

	// FixedTick
	public Priravex.QUASALOR.FixedTickComponent fixedTick { get { return (Priravex.QUASALOR.FixedTickComponent)GetComponent(12); } }
	public bool hasFixedTick { get { return HasComponent(12); } }

	/// <summary>
	/// Only the fixed step length is stored here. Per-frame tick data is kept in the separate Tick
	/// component at index 34.
	/// </summary>
	public void AddFixedTick(float newFixedDeltaTime)
	{
		var component = CreateComponent<Priravex.QUASALOR.FixedTickComponent>(12);
		component.fixedDeltaTime = newFixedDeltaTime;
		AddComponent(12, component);
	}

	public void ReplaceFixedTick(float newFixedDeltaTime)
	{
		var component = CreateComponent<Priravex.QUASALOR.FixedTickComponent>(12);
		component.fixedDeltaTime = newFixedDeltaTime;
		ReplaceComponent(12, component);
	}

	public void RemoveFixedTick()
	{
		RemoveComponent(12);
	}

	// GameConfig
	public Priravex.QUASALOR.GameConfigComponent gameConfig { get { return (Priravex.QUASALOR.GameConfigComponent)GetComponent(13); } }
	public bool hasGameConfig { get { return HasComponent(13); } }

	/// <summary>
	/// The config data object is stored by reference, not copied. Changes made to it later are
	/// visible through this component without any replace event.
	/// </summary>
	public void AddGameConfig(Priravex.QUASALOR.GameConfigData newData)
	{
		var component = CreateComponent<Priravex.QUASALOR.GameConfigComponent>(13);
		component.data = newData;
		AddComponent(13, component);
	}

	public void ReplaceGameConfig(Priravex.QUASALOR.GameConfigData newData)
	{
		var component = CreateComponent<Priravex.QUASALOR.GameConfigComponent>(13);
		component.data = newData;
		ReplaceComponent(13, component);
	}

	public void RemoveGameConfig()
	{
		RemoveComponent(13);
	}

	// GameModeChangeTurn
	public Priravex.QUASALOR.GameModeChangeTurnComponent gameModeChangeTurn { get { return (Priravex.QUASALOR.GameModeChangeTurnComponent)GetComponent(14); } }
	public bool hasGameModeChangeTurn { get { return HasComponent(14); } }

	public void AddGameModeChangeTurn(string newTurnId)
	{
		var component = CreateComponent<Priravex.QUASALOR.GameModeChangeTurnComponent>(14);
		component.turnId = newTurnId;
		AddComponent(14, component);
	}

	public void ReplaceGameModeChangeTurn(string newTurnId)
	{
		var component = CreateComponent<Priravex.QUASALOR.GameModeChangeTurnComponent>(14);
		component.turnId = newTurnId;
		ReplaceComponent(14, component);
	}

	public void RemoveGameModeChangeTurn()
	{
		RemoveComponent(14);
	}

	// GameModeNextTurn
	public bool isGameModeNextTurn
	{
		get { return HasComponent(15); }
		set { SetFlag(15, value, gameModeNextTurnComponent); }
	}

	// GameModePause
	public Priravex.QUASALOR.GameModePauseComponent gameModePause { get { return (Priravex.QUASALOR.GameModePauseComponent)GetComponent(16); } }
	public bool hasGameModePause { get { return HasComponent(16); } }

	public void AddGameModePause(bool newPause)
	{
		var component = CreateComponent<Priravex.QUASALOR.GameModePauseComponent>(16);
		component.pause = newPause;
		AddComponent(16, component);
	}

	public void ReplaceGameModePause(bool newPause)
	{
		var component = CreateComponent<Priravex.QUASALOR.GameModePauseComponent>(16);
		component.pause = newPause;
		ReplaceComponent(16, component);
	}

	public void RemoveGameModePause()
	{
		RemoveComponent(16);
	}

	// GameModeStart
	public Priravex.QUASALOR.GameModeStartComponent gameModeStart { get { return (Priravex.QUASALOR.GameModeStartComponent)GetComponent(17); } }
	public bool hasGameModeStart { get { return HasComponent(17); } }

	public void AddGameModeStart(string newGameModeId)
	{
		var component = CreateComponent<Priravex.QUASALOR.GameModeStartComponent>(17);
		component.gameModeId = newGameModeId;
		AddComponent(17, component);
	}

	public void ReplaceGameModeStart(string newGameModeId)
	{
		var component = CreateComponent<Priravex.QUASALOR.GameModeStartComponent>(17);
		component.gameModeId = newGameModeId;
		ReplaceComponent(17, component);
	}

	public void RemoveGameModeStart()
	{
		RemoveComponent(17);
	}

	// GameModeStop
	public bool isGameModeStop
	{
		get { return HasComponent(18); }
		set { SetFlag(18, value, gameModeStopComponent); }
	}

	// GameplayGameMode
	public Priravex.QUASALOR.GameplayGameModeComponent gameplayGameMode { get { return (Priravex.QUASALOR.GameplayGameModeComponent)GetComponent(19); } }
	public bool hasGameplayGameMode { get { return HasComponent(19); } }

	/// <summary>
	/// The turns list is stored by reference, so changing it in place raises no event. Each turn id
	/// passed in, such as the win, lose or change-board turn, is stored as given and not checked
	/// against that list.
	/// </summary>
	public void AddGameplayGameMode(string newId, List<string> newTurns, string newWinTurn, string newLoseTurn, string newChangeBoardTurn, string newCurrentTurnId)
	{
		var component = CreateComponent<Priravex.QUASALOR.GameplayGameModeComponent>(19);
		component.id = newId;
		component.turns = newTurns;
		component.winTurn = newWinTurn;
		component.loseTurn = newLoseTurn;
		component.changeBoardTurn = newChangeBoardTurn;
		component.currentTurnId = newCurrentTurnId;
		AddComponent(19, component);
	}

	public void ReplaceGameplayGameMode(string newId, List<string> newTurns, string newWinTurn, string newLoseTurn, string newChangeBoardTurn, string newCurrentTurnId)
	{
		var component = CreateComponent<Priravex.QUASALOR.GameplayGameModeComponent>(19);
		component.id = newId;
		component.turns = newTurns;
		component.winTurn = newWinTurn;
		component.loseTurn = newLoseTurn;
		component.changeBoardTurn = newChangeBoardTurn;
		component.currentTurnId = newCurrentTurnId;
		ReplaceComponent(19, component);
	}

	public void RemoveGameplayGameMode()
	{
		RemoveComponent(19);
	}

	// GameResult
	public Priravex.QUASALOR.GameResultComponent gameResult { get { return (Priravex.QUASALOR.GameResultComponent)GetComponent(20); } }
	public bool hasGameResult { get { return HasComponent(20); } }

	public void AddGameResult(bool newWon)
	{
		var component = CreateComponent<Priravex.QUASALOR.GameResultComponent>(20);
		component.won = newWon;
		AddComponent(20, component);
	}

	public void ReplaceGameResult(bool newWon)
	{
		var component = CreateComponent<Priravex.QUASALOR.GameResultComponent>(20);
		component.won = newWon;
		ReplaceComponent(20, component);
	}

	public void RemoveGameResult()
	{
		RemoveComponent(20);
	}

	// GameStateActivatedListener
	public GameStateActivatedListenerComponent gameStateActivatedListener { get { return (GameStateActivatedListenerComponent)GetComponent(0); } }
	public bool hasGameStateActivatedListener { get { return HasComponent(0); } }

	/// <summary>
	/// This overload stores the given list as the listener container, so the same list object is
	/// then shared with the caller.
	/// </summary>
	public void AddGameStateActivatedListener(List<IGameStateActivatedListener> newValue)
	{
		var component = CreateComponent<GameStateActivatedListenerComponent>(0);
		component.value = newValue;
		AddComponent(0, component);
	}

	public void ReplaceGameStateActivatedListener(List<IGameStateActivatedListener> newValue)
	{
		var component = CreateComponent<GameStateActivatedListenerComponent>(0);
		component.value = newValue;
		ReplaceComponent(0, component);
	}

	public void RemoveGameStateActivatedListener()
	{
		RemoveComponent(0);
	}

	/// <summary>
	/// The entity's existing listener list is reused when present, and a new list is created only
	/// when the component is missing. Calling Replace with that same list still raises a replace
	/// event. The same value can be added more than once, and each copy stays in the list.
	/// </summary>
	public void AddGameStateActivatedListener(IGameStateActivatedListener value)
	{
		var listeners = hasGameStateActivatedListener ? gameStateActivatedListener.value : new List<IGameStateActivatedListener>();
		listeners.Add(value);
		ReplaceGameStateActivatedListener(listeners);
	}

	/// <summary>
	/// This assumes the listener component is present, because the getter runs before any
	/// has-check. List.Remove drops only the first matching entry and does nothing if the value is
	/// not found. Once the list becomes empty, the component is removed unless
	/// removeComponentWhenEmpty is false. In that case it is replaced and stays attached with an
	/// empty list.
	/// </summary>
	public void RemoveGameStateActivatedListener(IGameStateActivatedListener value, bool removeComponentWhenEmpty = true)
	{
		var listeners = gameStateActivatedListener.value;
		listeners.Remove(value);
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
	public GameStateActivatedRemovedListenerComponent gameStateActivatedRemovedListener { get { return (GameStateActivatedRemovedListenerComponent)GetComponent(1); } }
	public bool hasGameStateActivatedRemovedListener { get { return HasComponent(1); } }

	public void AddGameStateActivatedRemovedListener(List<IGameStateActivatedRemovedListener> newValue)
	{
		var component = CreateComponent<GameStateActivatedRemovedListenerComponent>(1);
		component.value = newValue;
		AddComponent(1, component);
	}

	public void ReplaceGameStateActivatedRemovedListener(List<IGameStateActivatedRemovedListener> newValue)
	{
		var component = CreateComponent<GameStateActivatedRemovedListenerComponent>(1);
		component.value = newValue;
		ReplaceComponent(1, component);
	}

	public void RemoveGameStateActivatedRemovedListener()
	{
		RemoveComponent(1);
	}

	/// <summary>
	/// Same rules as the activated-listener overload: the existing list is reused and a replace
	/// event is raised.
	/// </summary>
	public void AddGameStateActivatedRemovedListener(IGameStateActivatedRemovedListener value)
	{
		var listeners = hasGameStateActivatedRemovedListener ? gameStateActivatedRemovedListener.value : new List<IGameStateActivatedRemovedListener>();
		listeners.Add(value);
		ReplaceGameStateActivatedRemovedListener(listeners);
	}

	/// <summary>
	/// The listener component must be present before this is called. The component is removed only
	/// when the list becomes empty and removeComponentWhenEmpty is true.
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
	public GameStateDestroyedListenerComponent gameStateDestroyedListener { get { return (GameStateDestroyedListenerComponent)GetComponent(2); } }
	public bool hasGameStateDestroyedListener { get { return HasComponent(2); } }

	public void AddGameStateDestroyedListener(List<IGameStateDestroyedListener> newValue)
	{
		var component = CreateComponent<GameStateDestroyedListenerComponent>(2);
		component.value = newValue;
		AddComponent(2, component);
	}

	public void ReplaceGameStateDestroyedListener(List<IGameStateDestroyedListener> newValue)
	{
		var component = CreateComponent<GameStateDestroyedListenerComponent>(2);
		component.value = newValue;
		ReplaceComponent(2, component);
	}

	public void RemoveGameStateDestroyedListener()
	{
		RemoveComponent(2);
	}

	/// <summary>
	/// Same rules as the activated-listener overload: the existing list is reused and a replace
	/// event is raised.
	/// </summary>
	public void AddGameStateDestroyedListener(IGameStateDestroyedListener value)
	{
		var listeners = hasGameStateDestroyedListener ? gameStateDestroyedListener.value : new List<IGameStateDestroyedListener>();
		listeners.Add(value);
		ReplaceGameStateDestroyedListener(listeners);
	}

	/// <summary>
	/// The listener component must be present before this is called. The component is removed only
	/// when the list becomes empty and removeComponentWhenEmpty is true.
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
	public Priravex.QUASALOR.InputStateComponent inputState { get { return (Priravex.QUASALOR.InputStateComponent)GetComponent(21); } }
	public bool hasInputState { get { return HasComponent(21); } }

	public void AddInputState(bool newEnabled)
	{
		var component = CreateComponent<Priravex.QUASALOR.InputStateComponent>(21);
		component.enabled = newEnabled;
		AddComponent(21, component);
	}

	public void ReplaceInputState(bool newEnabled)
	{
		var component = CreateComponent<Priravex.QUASALOR.InputStateComponent>(21);
		component.enabled = newEnabled;
		ReplaceComponent(21, component);
	}

	public void RemoveInputState()
	{
		RemoveComponent(21);
	}

	// LifeTime
	public Priravex.QUASALOR.LifeTimeComponent lifeTime { get { return (Priravex.QUASALOR.LifeTimeComponent)GetComponent(22); } }
	public bool hasLifeTime { get { return HasComponent(22); } }

	public void AddLifeTime(float newValue)
	{
		var component = CreateComponent<Priravex.QUASALOR.LifeTimeComponent>(22);
		component.value = newValue;
		AddComponent(22, component);
	}

	public void ReplaceLifeTime(float newValue)
	{
		var component = CreateComponent<Priravex.QUASALOR.LifeTimeComponent>(22);
		component.value = newValue;
		ReplaceComponent(22, component);
	}

	public void RemoveLifeTime()
	{
		RemoveComponent(22);
	}

	// MetagameGameMode
	public Priravex.QUASALOR.MetagameGameModeComponent metagameGameMode { get { return (Priravex.QUASALOR.MetagameGameModeComponent)GetComponent(23); } }
	public bool hasMetagameGameMode { get { return HasComponent(23); } }

	/// <summary>
	/// The turns list is stored by reference. The init turn and current turn ids are stored as
	/// passed and are not checked against that list.
	/// </summary>
	public void AddMetagameGameMode(string newId, List<string> newTurns, string newInitTurn, string newCurrentTurnId)
	{
		var component = CreateComponent<Priravex.QUASALOR.MetagameGameModeComponent>(23);
		component.id = newId;
		component.turns = newTurns;
		component.initTurn = newInitTurn;
		component.currentTurnId = newCurrentTurnId;
		AddComponent(23, component);
	}

	public void ReplaceMetagameGameMode(string newId, List<string> newTurns, string newInitTurn, string newCurrentTurnId)
	{
		var component = CreateComponent<Priravex.QUASALOR.MetagameGameModeComponent>(23);
		component.id = newId;
		component.turns = newTurns;
		component.initTurn = newInitTurn;
		component.currentTurnId = newCurrentTurnId;
		ReplaceComponent(23, component);
	}

	public void RemoveMetagameGameMode()
	{
		RemoveComponent(23);
	}

	// MetaGameModeStart
	public Priravex.BSM.MetaGameModeStartComponent metaGameModeStart { get { return (Priravex.BSM.MetaGameModeStartComponent)GetComponent(42); } }
	/// <summary>
	/// This component comes from the Priravex.BSM namespace and uses index 42, so its index is not in
	/// line with the alphabetical order of the QUASALOR indices around it.
	/// </summary>
	public bool hasMetaGameModeStart { get { return HasComponent(42); } }

	public void AddMetaGameModeStart(string newGameModeId)
	{
		var component = CreateComponent<Priravex.BSM.MetaGameModeStartComponent>(42);
		component.gameModeId = newGameModeId;
		AddComponent(42, component);
	}

	public void ReplaceMetaGameModeStart(string newGameModeId)
	{
		var component = CreateComponent<Priravex.BSM.MetaGameModeStartComponent>(42);
		component.gameModeId = newGameModeId;
		ReplaceComponent(42, component);
	}

	public void RemoveMetaGameModeStart()
	{
		RemoveComponent(42);
	}

	// Moves
	public Priravex.QUASALOR.MovesComponent moves { get { return (Priravex.QUASALOR.MovesComponent)GetComponent(24); } }
	public bool hasMoves { get { return HasComponent(24); } }

	/// <summary>
	/// The count is stored exactly as passed. Nothing here stops a negative count.
	/// </summary>
	public void AddMoves(int newCount)
	{
		var component = CreateComponent<Priravex.QUASALOR.MovesComponent>(24);
		component.count = newCount;
		AddComponent(24, component);
	}

	public void ReplaceMoves(int newCount)
	{
		var component = CreateComponent<Priravex.QUASALOR.MovesComponent>(24);
		component.count = newCount;
		ReplaceComponent(24, component);
	}

	public void RemoveMoves()
	{
		RemoveComponent(24);
	}

	// MovesListener
	public MovesListenerComponent movesListener { get { return (MovesListenerComponent)GetComponent(43); } }
	/// <summary>
	/// Index 43 is the highest used in this entity, so the context's component count must be at
	/// least 44.
	/// </summary>
	public bool hasMovesListener { get { return HasComponent(43); } }

	public void AddMovesListener(List<IMovesListener> newValue)
	{
		var component = CreateComponent<MovesListenerComponent>(43);
		component.value = newValue;
		AddComponent(43, component);
	}

	public void ReplaceMovesListener(List<IMovesListener> newValue)
	{
		var component = CreateComponent<MovesListenerComponent>(43);
		component.value = newValue;
		ReplaceComponent(43, component);
	}

	public void RemoveMovesListener()
	{
		RemoveComponent(43);
	}

	/// <summary>
	/// The existing list is reused and a replace event is raised. Duplicate listeners are kept, one
	/// entry per call.
	/// </summary>
	public void AddMovesListener(IMovesListener value)
	{
		var listeners = hasMovesListener ? movesListener.value : new List<IMovesListener>();
		listeners.Add(value);
		ReplaceMovesListener(listeners);
	}

	/// <summary>
	/// The listener component must be present before this is called. The component is removed only
	/// when the list becomes empty and removeComponentWhenEmpty is true.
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
		get { return HasComponent(25); }
		set { SetFlag(25, value, pausedComponent); }
	}

	// PhaseActivate
	public Priravex.QUASALOR.PhaseActivateComponent phaseActivate { get { return (Priravex.QUASALOR.PhaseActivateComponent)GetComponent(26); } }
	public bool hasPhaseActivate { get { return HasComponent(26); } }

	/// <summary>
	/// The phase entity is stored as a reference. This method does not check whether that entity is
	/// still alive.
	/// </summary>
	public void AddPhaseActivate(GameStateEntity newPhaseEntity)
	{
		var component = CreateComponent<Priravex.QUASALOR.PhaseActivateComponent>(26);
		component.phaseEntity = newPhaseEntity;
		AddComponent(26, component);
	}

	public void ReplacePhaseActivate(GameStateEntity newPhaseEntity)
	{
		var component = CreateComponent<Priravex.QUASALOR.PhaseActivateComponent>(26);
		component.phaseEntity = newPhaseEntity;
		ReplaceComponent(26, component);
	}

	public void RemovePhaseActivate()
	{
		RemoveComponent(26);
	}

	// Phase
	public Priravex.QUASALOR.PhaseComponent phase { get { return (Priravex.QUASALOR.PhaseComponent)GetComponent(27); } }
	public bool hasPhase { get { return HasComponent(27); } }

	public void AddPhase(string newId, float newStartDelay, string newTurnId)
	{
		var component = CreateComponent<Priravex.QUASALOR.PhaseComponent>(27);
		component.id = newId;
		component.startDelay = newStartDelay;
		component.turnId = newTurnId;
		AddComponent(27, component);
	}

	public void ReplacePhase(string newId, float newStartDelay, string newTurnId)
	{
		var component = CreateComponent<Priravex.QUASALOR.PhaseComponent>(27);
		component.id = newId;
		component.startDelay = newStartDelay;
		component.turnId = newTurnId;
		ReplaceComponent(27, component);
	}

	public void RemovePhase()
	{
		RemoveComponent(27);
	}

	// PhaseFinish
	public Priravex.QUASALOR.PhaseFinishComponent phaseFinish { get { return (Priravex.QUASALOR.PhaseFinishComponent)GetComponent(28); } }
	public bool hasPhaseFinish { get { return HasComponent(28); } }

	public void AddPhaseFinish(GameStateEntity newPhaseEntity)
	{
		var component = CreateComponent<Priravex.QUASALOR.PhaseFinishComponent>(28);
		component.phaseEntity = newPhaseEntity;
		AddComponent(28, component);
	}

	public void ReplacePhaseFinish(GameStateEntity newPhaseEntity)
	{
		var component = CreateComponent<Priravex.QUASALOR.PhaseFinishComponent>(28);
		component.phaseEntity = newPhaseEntity;
		ReplaceComponent(28, component);
	}

	public void RemovePhaseFinish()
	{
		RemoveComponent(28);
	}

	// PhaseService
	public Priravex.QUASALOR.PhaseServiceComponent phaseService { get { return (Priravex.QUASALOR.PhaseServiceComponent)GetComponent(29); } }
	public bool hasPhaseService { get { return HasComponent(29); } }

	public void AddPhaseService(Priravex.QUASALOR.IPhaseService newInstance)
	{
		var component = CreateComponent<Priravex.QUASALOR.PhaseServiceComponent>(29);
		component.instance = newInstance;
		AddComponent(29, component);
	}

	public void ReplacePhaseService(Priravex.QUASALOR.IPhaseService newInstance)
	{
		var component = CreateComponent<Priravex.QUASALOR.PhaseServiceComponent>(29);
		component.instance = newInstance;
		ReplaceComponent(29, component);
	}

	public void RemovePhaseService()
	{
		RemoveComponent(29);
	}

	// PhaseStart
	public Priravex.QUASALOR.PhaseStartComponent phaseStart { get { return (Priravex.QUASALOR.PhaseStartComponent)GetComponent(30); } }
	public bool hasPhaseStart { get { return HasComponent(30); } }

	public void AddPhaseStart(string newPhaseId)
	{
		var component = CreateComponent<Priravex.QUASALOR.PhaseStartComponent>(30);
		component.phaseId = newPhaseId;
		AddComponent(30, component);
	}

	public void ReplacePhaseStart(string newPhaseId)
	{
		var component = CreateComponent<Priravex.QUASALOR.PhaseStartComponent>(30);
		component.phaseId = newPhaseId;
		ReplaceComponent(30, component);
	}

	public void RemovePhaseStart()
	{
		RemoveComponent(30);
	}

	// RemoveMove
	public Priravex.QUASALOR.RemoveMoveComponent removeMove { get { return (Priravex.QUASALOR.RemoveMoveComponent)GetComponent(31); } }
	public bool hasRemoveMove { get { return HasComponent(31); } }

	/// <summary>
	/// The count is stored exactly as given. This method does not subtract it from Moves; it only
	/// records the request.
	/// </summary>
	public void AddRemoveMove(int newCount)
	{
		var component = CreateComponent<Priravex.QUASALOR.RemoveMoveComponent>(31);
		component.count = newCount;
		AddComponent(31, component);
	}

	public void ReplaceRemoveMove(int newCount)
	{
		var component = CreateComponent<Priravex.QUASALOR.RemoveMoveComponent>(31);
		component.count = newCount;
		ReplaceComponent(31, component);
	}

	public void RemoveRemoveMove()
	{
		RemoveComponent(31);
	}

	// ShowCharacterFinishedPhase
	public bool isShowCharacterFinishedPhase
	{
		get { return HasComponent(32); }
		set { SetFlag(32, value, showCharacterFinishedPhaseComponent); }
	}

	// Stats
	public Priravex.QUASALOR.StatsComponent stats { get { return (Priravex.QUASALOR.StatsComponent)GetComponent(33); } }
	public bool hasStats { get { return HasComponent(33); } }

	/// <summary>
	/// The ten parameters are assigned in the same order as the fields. The aiming times are
	/// strings, stored without parsing. The tile list is stored by reference, so adding tiles to it
	/// later raises no event.
	/// </summary>
	public void AddStats(float newTotalBubblesCauldron, float newTotalBubblesExploded, float newTotalBubblesSimple, int newUsedMoves, float newTotalBubblesFallen, string newStartAimingTime, string newEndAimigTime, string newShootType, List<Priravex.QUASALOR.TileDestroyedData> newTilesDestoyed, int newLayersDestoyed)
	{
		var component = CreateComponent<Priravex.QUASALOR.StatsComponent>(33);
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
		AddComponent(33, component);
	}

	/// <summary>
	/// Every field is overwritten on each replace. To change a single statistic, the caller must
	/// pass the current values for all the others.
	/// </summary>
	public void ReplaceStats(float newTotalBubblesCauldron, float newTotalBubblesExploded, float newTotalBubblesSimple, int newUsedMoves, float newTotalBubblesFallen, string newStartAimingTime, string newEndAimigTime, string newShootType, List<Priravex.QUASALOR.TileDestroyedData> newTilesDestoyed, int newLayersDestoyed)
	{
		var component = CreateComponent<Priravex.QUASALOR.StatsComponent>(33);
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
		ReplaceComponent(33, component);
	}

	public void RemoveStats()
	{
		RemoveComponent(33);
	}

	// Tick
	public Priravex.QUASALOR.TickComponent tick { get { return (Priravex.QUASALOR.TickComponent)GetComponent(34); } }
	public bool hasTick { get { return HasComponent(34); } }

	/// <summary>
	/// The count is a long, so a tick counter kept here can run far past the int range before it
	/// overflows.
	/// </summary>
	public void AddTick(long newCount, float newDeltaTime)
	{
		var component = CreateComponent<Priravex.QUASALOR.TickComponent>(34);
		component.count = newCount;
		component.deltaTime = newDeltaTime;
		AddComponent(34, component);
	}

	public void ReplaceTick(long newCount, float newDeltaTime)
	{
		var component = CreateComponent<Priravex.QUASALOR.TickComponent>(34);
		component.count = newCount;
		component.deltaTime = newDeltaTime;
		ReplaceComponent(34, component);
	}

	public void RemoveTick()
	{
		RemoveComponent(34);
	}

	// TurnActivate
	public Priravex.QUASALOR.TurnActivateComponent turnActivate { get { return (Priravex.QUASALOR.TurnActivateComponent)GetComponent(35); } }
	public bool hasTurnActivate { get { return HasComponent(35); } }

	public void AddTurnActivate(GameStateEntity newTurnEntity)
	{
		var component = CreateComponent<Priravex.QUASALOR.TurnActivateComponent>(35);
		component.turnEntity = newTurnEntity;
		AddComponent(35, component);
	}

	public void ReplaceTurnActivate(GameStateEntity newTurnEntity)
	{
		var component = CreateComponent<Priravex.QUASALOR.TurnActivateComponent>(35);
		component.turnEntity = newTurnEntity;
		ReplaceComponent(35, component);
	}

	public void RemoveTurnActivate()
	{
		RemoveComponent(35);
	}

	// Turn
	public Priravex.QUASALOR.TurnComponent turn { get { return (Priravex.QUASALOR.TurnComponent)GetComponent(36); } }
	public bool hasTurn { get { return HasComponent(36); } }

	/// <summary>
	/// The phases list is stored by reference. The current phase id is stored as passed, and this
	/// method does not check that it appears in phases.
	/// </summary>
	public void AddTurn(string newId, int newCount, bool newLoop, List<string> newPhases, string newCurrentPhase)
	{
		var component = CreateComponent<Priravex.QUASALOR.TurnComponent>(36);
		component.id = newId;
		component.count = newCount;
		component.loop = newLoop;
		component.phases = newPhases;
		component.currentPhase = newCurrentPhase;
		AddComponent(36, component);
	}

	public void ReplaceTurn(string newId, int newCount, bool newLoop, List<string> newPhases, string newCurrentPhase)
	{
		var component = CreateComponent<Priravex.QUASALOR.TurnComponent>(36);
		component.id = newId;
		component.count = newCount;
		component.loop = newLoop;
		component.phases = newPhases;
		component.currentPhase = newCurrentPhase;
		ReplaceComponent(36, component);
	}

	public void RemoveTurn()
	{
		RemoveComponent(36);
	}

	// TurnDestroy
	public Priravex.QUASALOR.TurnDestroyComponent turnDestroy { get { return (Priravex.QUASALOR.TurnDestroyComponent)GetComponent(37); } }
	public bool hasTurnDestroy { get { return HasComponent(37); } }

	public void AddTurnDestroy(GameStateEntity newTurnEntity)
	{
		var component = CreateComponent<Priravex.QUASALOR.TurnDestroyComponent>(37);
		component.turnEntity = newTurnEntity;
		AddComponent(37, component);
	}

	public void ReplaceTurnDestroy(GameStateEntity newTurnEntity)
	{
		var component = CreateComponent<Priravex.QUASALOR.TurnDestroyComponent>(37);
		component.turnEntity = newTurnEntity;
		ReplaceComponent(37, component);
	}

	public void RemoveTurnDestroy()
	{
		RemoveComponent(37);
	}

	// TurnFinish
	public Priravex.QUASALOR.TurnFinishComponent turnFinish { get { return (Priravex.QUASALOR.TurnFinishComponent)GetComponent(38); } }
	public bool hasTurnFinish { get { return HasComponent(38); } }

	public void AddTurnFinish(string newTurnId, int newCount)
	{
		var component = CreateComponent<Priravex.QUASALOR.TurnFinishComponent>(38);
		component.turnId = newTurnId;
		component.count = newCount;
		AddComponent(38, component);
	}

	public void ReplaceTurnFinish(string newTurnId, int newCount)
	{
		var component = CreateComponent<Priravex.QUASALOR.TurnFinishComponent>(38);
		component.turnId = newTurnId;
		component.count = newCount;
		ReplaceComponent(38, component);
	}

	public void RemoveTurnFinish()
	{
		RemoveComponent(38);
	}

	// TurnService
	public Priravex.QUASALOR.TurnServiceComponent turnService { get { return (Priravex.QUASALOR.TurnServiceComponent)GetComponent(39); } }
	public bool hasTurnService { get { return HasComponent(39); } }

	public void AddTurnService(Priravex.QUASALOR.ITurnService newInstance)
	{
		var component = CreateComponent<Priravex.QUASALOR.TurnServiceComponent>(39);
		component.instance = newInstance;
		AddComponent(39, component);
	}

	public void ReplaceTurnService(Priravex.QUASALOR.ITurnService newInstance)
	{
		var component = CreateComponent<Priravex.QUASALOR.TurnServiceComponent>(39);
		component.instance = newInstance;
		ReplaceComponent(39, component);
	}

	public void RemoveTurnService()
	{
		RemoveComponent(39);
	}

	// TurnStart
	public Priravex.QUASALOR.TurnStartComponent turnStart { get { return (Priravex.QUASALOR.TurnStartComponent)GetComponent(40); } }
	public bool hasTurnStart { get { return HasComponent(40); } }

	public void AddTurnStart(string newId, int newCount)
	{
		var component = CreateComponent<Priravex.QUASALOR.TurnStartComponent>(40);
		component.id = newId;
		component.count = newCount;
		AddComponent(40, component);
	}

	public void ReplaceTurnStart(string newId, int newCount)
	{
		var component = CreateComponent<Priravex.QUASALOR.TurnStartComponent>(40);
		component.id = newId;
		component.count = newCount;
		ReplaceComponent(40, component);
	}

	public void RemoveTurnStart()
	{
		RemoveComponent(40);
	}

	// WinConditionAmount
	public Priravex.QUASALOR.WinConditionAmountComponent winConditionAmount { get { return (Priravex.QUASALOR.WinConditionAmountComponent)GetComponent(41); } }
	public bool hasWinConditionAmount { get { return HasComponent(41); } }

	/// <summary>
	/// The target amount is stored as passed. Nothing here stops a zero or negative amount.
	/// </summary>
	public void AddWinConditionAmount(int newCount)
	{
		var component = CreateComponent<Priravex.QUASALOR.WinConditionAmountComponent>(41);
		component.count = newCount;
		AddComponent(41, component);
	}

	public void ReplaceWinConditionAmount(int newCount)
	{
		var component = CreateComponent<Priravex.QUASALOR.WinConditionAmountComponent>(41);
		component.count = newCount;
		ReplaceComponent(41, component);
	}

	public void RemoveWinConditionAmount()
	{
		RemoveComponent(41);
	}
}
