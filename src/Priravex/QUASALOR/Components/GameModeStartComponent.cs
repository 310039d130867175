using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Game mode start: gameModeId.
    /// </summary>
    [Game, GameState]
    public sealed class GameModeStartComponent : IComponent
    {
        public string gameModeId;
    }
}
