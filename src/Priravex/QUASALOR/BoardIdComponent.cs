/*
 * Game component holding a board's string id.
 */
using Entitas;

namespace Priravex.QUASALOR
{
    [Game]
    public sealed class BoardIdComponent : IComponent
    {
        public string value;
    }
}
