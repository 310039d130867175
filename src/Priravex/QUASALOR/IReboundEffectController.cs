/*
 * Starts a rebound effect on a view with an amplitude, direction and time, and stops it.
 */
using UnityEngine;

namespace Priravex.QUASALOR
{
	public interface IReboundEffectController
	{
		void StartReboundEffect(Transform mainView, IViewController viewController, float amplitude, Vector3 direction, float time);
		void StopReboundEffect();
	}
}
