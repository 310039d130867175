using Entitas;

namespace Priravex.BSM
{
    /// <summary>
    /// Place animate: trigger.
    /// </summary>
    [MetaGame]
    public sealed class PlaceAnimateComponent : IComponent
    {
        public string trigger;
    }
}
