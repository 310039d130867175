/*
 * Game component naming a board to fill and whether it is the next board.
 */
using Entitas;

namespace Priravex.QUASALOR
{
    [Game]
    public class BoardFillComponent : IComponent
    {
        public GameEntity boardEntity;
        public bool isNextBoard;
    }
}
