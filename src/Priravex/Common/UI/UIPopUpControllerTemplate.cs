using UnityEngine;

namespace Priravex.Common.UI
{
    /// <summary>
    /// Template popup that ignores data and re-inits its controllers on every show.
    /// </summary>
    public class UIPopUpControllerTemplate : UIPopUpController
    {
        protected override void ShowActions()
        {
            base.ShowActions();
            // Calls the one-argument Controller.Init, which does nothing once initialised because
            // forceInit is true only when set.
            Init(true);
        }

        protected override void setData(object data)
        {
        }
    }
}
