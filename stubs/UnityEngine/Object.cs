// Stand-in for UnityEngine.Object (Unity engine): the base of every engine object.
namespace UnityEngine
{
    public class Object
    {
        public string name { get; set; }

        public static implicit operator bool(Object o)
        {
            return !ReferenceEquals(o, null);
        }
    }
}
