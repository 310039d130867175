using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Flag: damaged by specials. It carries no data.
    /// </summary>
    [Game]
    public sealed class DamagedBySpecialsComponent : IComponent
    {
    }
}
