using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Flag: active. It carries no data.
    /// </summary>
    [Game]
    public sealed class ActiveComponent : IComponent
    {
    }
}
