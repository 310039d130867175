// Stand-in for UnityEngine.ScriptableObject (Unity engine): the base of data assets.
namespace UnityEngine
{
    public class ScriptableObject : Object
    {
    }
}
