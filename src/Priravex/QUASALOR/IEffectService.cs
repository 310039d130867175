/*
 * Contract for creating effect entities at a position, optionally rotated, sent toward a
 * destination or parented to a view, plus calls to activate and preload effects.
 */
using UnityEngine;

namespace Priravex.QUASALOR
{
	public interface IEffectService
	{
		GameEntity CreateEffect(string id, Vector3 position, IViewController parentView = null, bool playSound = true);
		GameEntity CreateDirectionalEffect(string id, Vector3 position, Vector3 rotation, IViewController parentView = null, bool playSound = true);
		GameEntity CreateDestinyEffect(string id, Vector3 position, Vector3 destiny, float lifetime, float velocity, IViewController parentView = null, bool playSound = true);
		void ActivateEffect(GameEntity entity);
		void PreloadEffects();
	}
}
