using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Flag: add moves tile. It carries no data.
    /// </summary>
    [Game]
    public sealed class AddMovesTileComponent : IComponent
    {
    }
}
