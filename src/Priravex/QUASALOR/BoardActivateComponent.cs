/*
 * Game component naming a board entity and whether it should activate.
 */
using Entitas;

namespace Priravex.QUASALOR
{
    [Game]
    public class BoardActivateComponent : IComponent
    {
        public GameEntity boardEntity;
        public bool activate;
    }
}
