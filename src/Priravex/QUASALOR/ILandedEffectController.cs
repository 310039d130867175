/*
 * Contract that starts a landed effect on the given view Transform.
 */
using UnityEngine;

namespace Priravex.QUASALOR
{
	public interface ILandedEffectController
	{
		void StartLandedEffect(Transform mainView);
	}
}
