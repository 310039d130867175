using Entitas;

namespace Priravex.BSM
{
    /// <summary>
    /// Flag: destroyed. It carries no data.
    /// </summary>
    [MetaGame]
    public sealed class DestroyedComponent : IComponent
    {
    }
}
