using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Flag: game mode next turn. It carries no data.
    /// </summary>
    [GameState]
    public sealed class GameModeNextTurnComponent : IComponent
    {
    }
}
