using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Board move: board, isTraveling.
    /// </summary>
    [Game]
    public sealed class BoardMoveComponent : IComponent
    {
        public GameEntity board;
        public bool isTraveling;
    }
}
