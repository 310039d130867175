using Entitas;

namespace Priravex.BSM
{
    /// <summary>
    /// Flag: selected. It carries no data.
    /// </summary>
    [MetaGame]
    public sealed class SelectedComponent : IComponent
    {
    }
}
