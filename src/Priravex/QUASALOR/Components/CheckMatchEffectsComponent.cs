using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Flag: check match effects. It carries no data.
    /// </summary>
    [Game]
    public sealed class CheckMatchEffectsComponent : IComponent
    {
    }
}
