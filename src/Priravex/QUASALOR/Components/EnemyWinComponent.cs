using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Flag: enemy win. It carries no data.
    /// </summary>
    [Game]
    public sealed class EnemyWinComponent : IComponent
    {
    }
}
