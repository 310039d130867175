using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Flag: game mode stop. It carries no data.
    /// </summary>
    [GameState]
    public sealed class GameModeStopComponent : IComponent
    {
    }
}
