using Entitas;

namespace Priravex.BSM
{
    /// <summary>
    /// Flag: consumed. It carries no data.
    /// </summary>
    [MetaGame]
    public sealed class ConsumedComponent : IComponent
    {
    }
}
