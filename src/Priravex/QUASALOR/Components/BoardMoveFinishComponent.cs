using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Marks that the move of board has finished.
    /// </summary>
    [Game]
    public sealed class BoardMoveFinishComponent : IComponent
    {
        public GameEntity board;
    }
}
