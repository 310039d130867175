using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Turn destroy: turnEntity.
    /// </summary>
    [GameState]
    public sealed class TurnDestroyComponent : IComponent
    {
        public GameStateEntity turnEntity;
    }
}
