using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Flag: enemy lose. It carries no data.
    /// </summary>
    [Game]
    public sealed class EnemyLoseComponent : IComponent
    {
    }
}
