using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Flag: boosters show. It carries no data.
    /// </summary>
    [Game]
    public sealed class BoostersShowComponent : IComponent
    {
    }
}
