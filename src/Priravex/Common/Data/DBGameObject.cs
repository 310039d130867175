using UnityEngine;

namespace Priravex.Common.Data
{
    /// <summary>
    /// Scene object made from a data record, holding the record and its id.
    /// </summary>
    public class DBGameObject<K> : MonoBehaviour
    {
        public string Id;
        public K Data;
    }
}
