// Stand-in for UnityEngine.UI.GraphicRaycaster (Unity UI): lets pointer input reach a canvas while it is enabled.
namespace UnityEngine.UI
{
    public class GraphicRaycaster : Behaviour
    {
    }
}
