/*
 * Unique game component exposing the board service as one context-wide instance.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Priravex.QUASALOR
{
    [Game, Unique]
    public sealed class BoardServiceComponent : IComponent
    {
        public IBoardService instance;
    }
}
