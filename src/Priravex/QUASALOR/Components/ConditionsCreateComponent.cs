using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Flag: conditions create. It carries no data.
    /// </summary>
    [Game]
    public sealed class ConditionsCreateComponent : IComponent
    {
    }
}
