/*
 * Refreshes the screen once its controllers are initialised, at the end of every Init pass.
 */
using UnityEngine;

namespace Priravex.Common.UI
{
    public class UIControllerTemplate : UIController
    {
        protected override void InitControllers()
        {
            base.InitControllers();
            Refresh();
        }
    }
}
