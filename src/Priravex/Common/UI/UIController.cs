/*
 * Adds helpers for UI controllers: null-safe initialisation of child controllers, locating an
 * unassigned controller in the scene, and a Refresh hook that can also run after a delay.
 */
using UnityEngine;
using System.Collections;

namespace Priravex.Common.UI
{
    public class UIController : Controller
    {
        protected virtual void InitController(UIController controller, bool forceInit = false)
        {
            if (controller != null)
            {
                controller.Init(forceInit);
            }
        }

        protected virtual void LoadController<T>(ref T controllerAttribute) where T : UIController
        {
            // Locates the controller in the scene when the caller's field is unassigned.
            if (controllerAttribute == null)
            {
                // FindObjectOfType skips inactive objects, so the field stays null when the
                // controller is disabled or absent.
                controllerAttribute = FindObjectOfType<T>() as T;
            }
        }

        public virtual void Refresh()
        {
            
        }

        protected virtual IEnumerator refreshDelayed(float time)
        {
            yield return new WaitForSeconds(time);

            Refresh();
        }
    }
}
