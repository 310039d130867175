using UnityEngine;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Game object of one board cell; its view controller links it to the cell entity.
    /// </summary>
    public class GameCell : MonoBehaviour
    {
    }
}
