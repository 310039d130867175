// Stand-in for UnityEngine.ForceMode (Unity engine): how a force is applied to a body.
namespace UnityEngine
{
    public enum ForceMode
    {
        Force,
        Impulse
    }
}
