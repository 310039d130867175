/*
 * Field-less Game component whose Event attributes generate self listeners for its addition and
 * removal.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Priravex.QUASALOR
{
    [Game]
    [Event(EventTarget.Self)]
    [Event(EventTarget.Self, EventType.Removed)]
    public sealed class ShowPopulatingEffectComponent : IComponent
    {
    }
}
