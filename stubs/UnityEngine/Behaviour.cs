// Stand-in for UnityEngine.Behaviour (Unity engine): a component that can be enabled and disabled.
namespace UnityEngine
{
    public class Behaviour : Component
    {
        internal bool enabledQuiet = true;

        public bool enabled
        {
            get { return enabledQuiet; }
            set
            {
                if (enabledQuiet != value)
                {
                    enabledQuiet = value;
                    var behaviour = this as MonoBehaviour;
                    if (behaviour != null)
                    {
                        behaviour.EnabledChanged();
                    }
                }
            }
        }
    }
}
