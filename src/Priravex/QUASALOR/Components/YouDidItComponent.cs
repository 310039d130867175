using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Flag: you did it. It carries no data.
    /// </summary>
    [Game]
    public sealed class YouDidItComponent : IComponent
    {
    }
}
