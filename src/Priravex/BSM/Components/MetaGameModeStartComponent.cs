using Entitas;

namespace Priravex.BSM
{
    /// <summary>
    /// Meta game mode start: gameModeId.
    /// </summary>
    [GameState, MetaGame]
    public sealed class MetaGameModeStartComponent : IComponent
    {
        public string gameModeId;
    }
}
