/*
 * Game component holding an int row index, with any-entity change events.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Priravex.QUASALOR
{
    [Game, Event(EventTarget.Any)]
    public sealed class CurrentVisibleRowComponent : IComponent
    {
        public int value;
    }
}
