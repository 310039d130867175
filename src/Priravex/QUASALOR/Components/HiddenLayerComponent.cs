using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Flag: hidden layer. It carries no data.
    /// </summary>
    [Game]
    public sealed class HiddenLayerComponent : IComponent
    {
    }
}
