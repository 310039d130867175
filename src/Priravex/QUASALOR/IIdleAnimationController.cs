/*
 * Contract with an Init that takes an animator controller and a view Transform, plus a call to
 * play an idle animation.
 */
using UnityEngine;

namespace Priravex.QUASALOR
{
	public interface IIdleAnimationController
	{
		void Init(UnityAnimatorController animatorController, Transform mainView);
		void PlayIdleAnimation();
	}
}
