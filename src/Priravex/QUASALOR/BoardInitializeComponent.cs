/*
 * Game component carrying the id of a board to initialize.
 */
using Entitas;

namespace Priravex.QUASALOR
{
    [Game]
    public sealed class BoardInitializeComponent : IComponent
    {
        public string boardId;
    }
}
