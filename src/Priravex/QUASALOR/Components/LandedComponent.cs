using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Flag: landed. It carries no data.
    /// </summary>
    [Game]
    public sealed class LandedComponent : IComponent
    {
    }
}
