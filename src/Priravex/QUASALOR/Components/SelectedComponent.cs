using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Flag: selected. It carries no data.
    /// </summary>
    [Game]
    public sealed class SelectedComponent : IComponent
    {
    }
}
