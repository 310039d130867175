// Stand-in for UnityEngine.LayerMask (Unity engine): layer names, their indices and bit masks.
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>
    /// The project's layer list is not shipped: a name gets the next free index the first time it
    /// is asked for ("Default" is 0), and keeps it.
    /// </summary>
    public struct LayerMask
    {
        private static readonly List<string> layers = new List<string> { "Default" };

        public static int NameToLayer(string layerName)
        {
            int index = layers.IndexOf(layerName);
            if (index < 0 && layers.Count < 32)
            {
                layers.Add(layerName);
                index = layers.Count - 1;
            }
            return index;
        }

        public static int GetMask(params string[] layerNames)
        {
            int mask = 0;
            foreach (var layerName in layerNames)
            {
                int index = NameToLayer(layerName);
                if (index >= 0)
                {
                    mask |= 1 << index;
                }
            }
            return mask;
        }
    }
}
