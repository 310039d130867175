using UnityEngine;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Animator controller of a view's game object.
    /// </summary>
    public class UnityAnimatorController : MonoBehaviour, IAnimatorController
    {
    }
}
