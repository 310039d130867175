using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Win condition amount: count.
    /// </summary>
    [GameState, Unique]
    public sealed class WinConditionAmountComponent : IComponent
    {
        public int count;
    }
}
