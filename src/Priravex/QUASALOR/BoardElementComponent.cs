/*
 * Game flag component raising self events on add and on removal.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Priravex.QUASALOR
{
    [Game, Event(EventTarget.Self), Event(EventTarget.Self, EventType.Removed)]
    public sealed class BoardElementComponent : IComponent { }
}
