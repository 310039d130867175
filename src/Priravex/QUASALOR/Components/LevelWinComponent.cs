using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Flag: level win. It carries no data.
    /// </summary>
    [Game]
    public sealed class LevelWinComponent : IComponent
    {
    }
}
