using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Amount: value.
    /// </summary>
    [Game]
    public sealed class AmountComponent : IComponent
    {
        public int value;
    }
}
