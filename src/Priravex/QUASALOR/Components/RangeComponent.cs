using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Range: value.
    /// </summary>
    [Game]
    public sealed class RangeComponent : IComponent
    {
        public float value;
    }
}
