using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Turn activate: turnEntity.
    /// </summary>
    [GameState]
    public sealed class TurnActivateComponent : IComponent
    {
        public GameStateEntity turnEntity;
    }
}
