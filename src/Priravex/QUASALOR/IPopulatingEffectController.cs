/*
 * Sets populating effect data from a view Transform and a board position, and starts the effect.
 */
using UnityEngine;

namespace Priravex.QUASALOR
{
	public interface IPopulatingEffectController
	{
		void SetPopulatingEffectData(Transform mainView, Vector2 boardPosition);
		void StartPopulatingEffect();
	}
}
