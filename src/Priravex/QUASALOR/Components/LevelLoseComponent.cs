using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Flag: level lose. It carries no data.
    /// </summary>
    [Game]
    public sealed class LevelLoseComponent : IComponent
    {
    }
}
