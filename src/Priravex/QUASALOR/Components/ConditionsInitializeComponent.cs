using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Flag: conditions initialize. It carries no data.
    /// </summary>
    [Game]
    public sealed class ConditionsInitializeComponent : IComponent
    {
    }
}
