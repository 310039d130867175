// Stand-in for UnityEngine.TextAsset (Unity engine): a file's bytes, and its text.
namespace UnityEngine
{
    public class TextAsset : Object
    {
        public TextAsset(byte[] bytes)
        {
            this.bytes = bytes;
        }

        public byte[] bytes { get; private set; }

        public string text { get { return System.Text.Encoding.UTF8.GetString(bytes); } }
    }
}
