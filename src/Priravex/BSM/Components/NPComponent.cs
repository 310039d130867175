using Entitas;

namespace Priravex.BSM
{
    /// <summary>
    /// Flag: NP. It carries no data.
    /// </summary>
    [MetaGame]
    public sealed class NPComponent : IComponent
    {
    }
}
