// Stand-in for UnityEngine.HideInInspector (Unity engine): keeps a field out of the inspector.
namespace UnityEngine
{
    [System.AttributeUsage(System.AttributeTargets.Field)]
    public class HideInInspector : System.Attribute
    {
    }
}
