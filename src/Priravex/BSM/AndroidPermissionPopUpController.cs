using UnityEngine;

namespace Priravex.BSM
{
    /// <summary>
    /// The popup asking for the storage permission; its spinner shows while a request runs.
    /// </summary>
    public class AndroidPermissionPopUpController : MonoBehaviour
    {
        public GameObject spinner;

        public void ShowSpinner(bool show)
        {
            if (spinner != null)
            {
                spinner.SetActive(show);
            }
        }
    }
}
