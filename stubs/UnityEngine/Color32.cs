// Stand-in for UnityEngine.Color32 (Unity engine): an RGBA colour with byte parts.
namespace UnityEngine
{
    public struct Color32
    {
        public byte r;
        public byte g;
        public byte b;
        public byte a;
    }
}
