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
            // Calls Init with forceInit set so the controllers re-initialise on every show;
            // the data argument is ignored by this template.
            Init(null, true);
        }

        protected override void setData(object data)
        {
        }
    }
}
