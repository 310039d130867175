/*
 * Game component naming the board whose fill has finished.
 */
using Entitas;

namespace Priravex.QUASALOR
{
    [Game]
    public class BoardFillFinishComponent : IComponent
    {
        public GameEntity boardEntity;
    }
}
