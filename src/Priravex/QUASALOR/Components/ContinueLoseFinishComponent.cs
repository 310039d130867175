using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Continue lose finish: value.
    /// </summary>
    [Game]
    public sealed class ContinueLoseFinishComponent : IComponent
    {
        public bool value;
    }
}
