using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Flag: island match rule. It carries no data.
    /// </summary>
    [Game]
    public sealed class IslandMatchRuleComponent : IComponent
    {
    }
}
