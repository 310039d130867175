using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Flag: level finish. It carries no data.
    /// </summary>
    [Game]
    public sealed class LevelFinishComponent : IComponent
    {
    }
}
