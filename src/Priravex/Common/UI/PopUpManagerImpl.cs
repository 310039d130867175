/*
 * Keeps popups and their show data in one ordered list, whose head is the popup on screen.
 * ShowPopUp appends an entry and shows it only if the list was empty. ClosePopUp removes the
 * popup's entry and advances only when that entry was the head, so closing a waiting popup just
 * drops it.
 */
using System.Collections.Generic;

using UnityEngine.UI;

namespace Priravex.Common.UI
{
    /// <summary>
    /// Shows popups one at a time: a popup asked for while another is open waits in the queue, and
    /// each close shows the next one unless the queue is cleared.
    /// </summary>
    public class PopUpManagerImpl : Manager
    {
        protected List<KeyValuePair<UIPopUpController, object>> popUpQueue = new List<KeyValuePair<UIPopUpController, object>>();

        public void ShowPopUp(UIPopUpController popUp, object data = null)
        {
            popUpQueue.Add(new KeyValuePair<UIPopUpController, object>(popUp, data));
            // A count of one means the list was empty before this add, so no other popup is
            // showing.
            if (popUpQueue.Count == 1)
            {
                ShowFirstInQueue();
            }
        }

        public void ClosePopUp(UIPopUpController popUp, bool clearQueue)
        {
            int index = popUpQueue.FindIndex(item => item.Key == popUp);
            if (index >= 0)
            {
                popUpQueue.RemoveAt(index);
            }

            if (clearQueue)
            {
                // Waiting popups are discarded without being shown.
                popUpQueue.Clear();
            }
            else if (index == 0 && popUpQueue.Count > 0)
            {
                ShowFirstInQueue();
            }
        }

        public bool isFirstInQueue(int popUpType)
        {
            // False when the queue is empty; otherwise compares the head's popUpType, as an int,
            // with the argument.
            return popUpQueue.Count > 0 && (int)popUpQueue[0].Key.popUpType == popUpType;
        }

        public void enableRayCast(UIPopUpController popUp, bool enable)
        {
            GraphicRaycaster raycaster = popUp.GetComponentInChildren<GraphicRaycaster>(true);
            if (raycaster != null)
            {
                raycaster.enabled = enable;
            }
        }

        protected void ShowFirstInQueue()
        {
            UIPopUpController popUp = popUpQueue[0].Key;
            // The raycaster is enabled before Show so that the shown popup takes UI input.
            enableRayCast(popUp, true);
            popUp.Show(popUpQueue[0].Value);
        }
    }
}
