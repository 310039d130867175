using System;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// A gameplay phase from the rules database: the delay before it starts.
    /// </summary>
    [Serializable]
    public class PhaseData
    {
        public float startDelay;
    }
}
