using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Game mode change turn: turnId.
    /// </summary>
    [GameState]
    public sealed class GameModeChangeTurnComponent : IComponent
    {
        public string turnId;
    }
}
