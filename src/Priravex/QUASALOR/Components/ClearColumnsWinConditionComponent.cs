using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Flag: clear columns win condition. It carries no data.
    /// </summary>
    [Game]
    public sealed class ClearColumnsWinConditionComponent : IComponent
    {
    }
}
