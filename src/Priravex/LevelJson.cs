using System;

namespace Priravex
{
    /// <summary>
    /// A level as its level file holds it.
    /// </summary>
    [Serializable]
    public class LevelJson
    {
        public string id;
    }
}
