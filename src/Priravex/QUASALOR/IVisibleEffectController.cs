/*
 * Contract that starts a visible effect on the given view Transform.
 */
using UnityEngine;

namespace Priravex.QUASALOR
{
	public interface IVisibleEffectController
	{
		void StartVisibleEffect(Transform mainView);
	}
}
