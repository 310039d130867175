using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Flag: hook layer. It carries no data.
    /// </summary>
    [Game]
    public sealed class HookLayerComponent : IComponent
    {
    }
}
