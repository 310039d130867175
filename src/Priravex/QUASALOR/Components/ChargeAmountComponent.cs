using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Charge amount: in the lookup with no accessors generated; no code reads fields on it.
    /// </summary>
    [Game]
    public sealed class ChargeAmountComponent : IComponent
    {
    }
}
