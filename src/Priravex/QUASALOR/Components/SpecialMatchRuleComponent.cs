using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Flag: special match rule. It carries no data.
    /// </summary>
    [Game]
    public sealed class SpecialMatchRuleComponent : IComponent
    {
    }
}
