// Stand-in for UnityEngine.Sprite (Unity engine): a named image of a sprite sheet, without pixels.
namespace UnityEngine
{
    public sealed class Sprite : Object
    {
        internal Sprite()
        {
        }
    }
}
