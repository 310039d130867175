/*
 * Clears the ActionApplied flag on every entity that carries it, during the cleanup phase.
 */
using System.Collections.Generic;
using Entitas;

public sealed class RemoveActionAppliedGameSystem : ICleanupSystem {
	readonly IGroup<GameEntity> _group;
	readonly List<GameEntity> _buffer = new List<GameEntity>();

	public RemoveActionAppliedGameSystem(Contexts contexts) {
		_group = contexts.game.GetGroup(GameMatcher.ActionApplied);
	}

	public void Cleanup() {
		// Loop over a buffered copy, because clearing the flag removes the entity from the group.
		foreach (var e in _group.GetEntities(_buffer)) {
			e.wasActionApplied = false;
		}
	}
}
