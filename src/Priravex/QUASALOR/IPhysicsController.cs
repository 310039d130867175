/*
 * Per-object physics contract with pause, physics, collision and gravity toggles, a layer change
 * and force application, plus an entity property named IEntity.
 */
using UnityEngine;

namespace Priravex.QUASALOR
{
	public interface IPhysicsController
	{
		Entitas.Entity IEntity { get; set; }
		bool IsCollidable { get; set; }
		bool IsLanded { get; set; }
		void Pause(bool pause);
		void ActivatePhysics(bool activate);
		void ActivateCollision(bool activate);
		void ChangeLayer(string newLayer);
		void ApplyForce(Vector3 force, ForceMode forceMode);
		void UseGravity(bool activate);
	}
}
