/*
 * Game component tying a board entity to its controller, id and config.
 */
using Entitas;

namespace Priravex.QUASALOR
{
    [Game]
    public sealed class BoardComponent : IComponent
    {
        public IBoardController instance;
        public string boardId;
        public BoardConfigData config;
    }
}
