/*
 * Game component naming both boards of a finished switch.
 */
using Entitas;

namespace Priravex.QUASALOR
{
    [Game]
    public sealed class BoardSwitchFinishComponent : IComponent
    {
        public GameEntity boardEntityFrom;
        public GameEntity boardEntityTo;
    }
}
