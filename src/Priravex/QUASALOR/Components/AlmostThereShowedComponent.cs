using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Flag: almost there showed. It carries no data.
    /// </summary>
    [Game]
    public sealed class AlmostThereShowedComponent : IComponent
    {
    }
}
