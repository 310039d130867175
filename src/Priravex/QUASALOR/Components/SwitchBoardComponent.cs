using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Flag: switch board. It carries no data.
    /// </summary>
    [Game]
    public sealed class SwitchBoardComponent : IComponent
    {
    }
}
