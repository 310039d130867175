using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Game mode pause: pause.
    /// </summary>
    [GameState]
    public sealed class GameModePauseComponent : IComponent
    {
        public bool pause;
    }
}
