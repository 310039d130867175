using Entitas;

namespace Priravex.BSM
{
    /// <summary>
    /// Delay: value.
    /// </summary>
    [MetaGame]
    public sealed class DelayComponent : IComponent
    {
        public float value;
    }
}
