using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Flag: multiple layer. It carries no data.
    /// </summary>
    [Game]
    public sealed class MultipleLayerComponent : IComponent
    {
    }
}
