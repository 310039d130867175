/*
 * Contract that takes match effect data from a view Transform and starts the effect after a float
 * delay.
 */
using UnityEngine;

namespace Priravex.QUASALOR
{
	public interface IMatchedEffectController
	{
		void SetMatchedEffectData(Transform mainView);
		void StartMatchEffect(float delay);
	}
}
