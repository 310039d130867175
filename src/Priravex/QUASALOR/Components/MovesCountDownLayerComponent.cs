using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Flag: moves count down layer. It carries no data.
    /// </summary>
    [Game]
    public sealed class MovesCountDownLayerComponent : IComponent
    {
    }
}
