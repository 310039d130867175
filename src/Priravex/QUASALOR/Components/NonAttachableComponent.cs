using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Flag: non attachable. It carries no data.
    /// </summary>
    [Game]
    public sealed class NonAttachableComponent : IComponent
    {
    }
}
