using System;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// A gameplay phase from the rules database: its id and the delay before it starts.
    /// </summary>
    [Serializable]
    public class PhaseData
    {
        public string id;
        public float startDelay;
    }
}
