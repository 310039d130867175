/*
 * Game component with amplitude, direction, integer range, time and a source flag. Its Event
 * attributes ask Entitas for self listeners on change and on removal.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using UnityEngine;
using EventType = Entitas.CodeGeneration.Attributes.EventType;

namespace Priravex.QUASALOR
{
    [Game]
    [Event(EventTarget.Self)]
    [Event(EventTarget.Self, EventType.Removed)]
    public sealed class ReboundComponent : IComponent
    {
        public float amplitude;
        public Vector3 direction;
        public int range;
        public float time;
        public bool source;
    }
}
