using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Flag: win condition effect. It carries no data.
    /// </summary>
    [Game]
    public sealed class WinConditionEffectComponent : IComponent
    {
    }
}
