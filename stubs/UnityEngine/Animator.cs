// Stand-in for UnityEngine.Animator (Unity engine): takes the triggers set on it; there are no animation states.
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class Animator : Behaviour
    {
        private readonly HashSet<string> triggers = new HashSet<string>();

        public bool logWarnings { get; set; } = true;

        public void SetTrigger(string name)
        {
            triggers.Add(name);
        }
    }
}
