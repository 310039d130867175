// Replaces the Entitas library for this project: the code generator's attributes, kept as plain marks on
// component classes (the generated code is already in the source).
using System;

namespace Entitas.CodeGeneration.Attributes
{
    public enum EventTarget
    {
        Any,
        Self
    }

    public enum EventType
    {
        Added,
        Removed
    }

    public enum CleanupMode
    {
        RemoveComponent,
        DestroyEntity
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface, AllowMultiple = true)]
    public class ContextAttribute : Attribute
    {
        public readonly string contextName;

        public ContextAttribute(string contextName)
        {
            this.contextName = contextName;
        }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class UniqueAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class DontGenerateAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class EventAttribute : Attribute
    {
        public readonly EventTarget eventTarget;
        public readonly EventType eventType;

        /// <summary>
        /// Unlike Entitas, whose event attribute also takes a priority argument, this stub takes
        /// only the target and the event type.
        /// </summary>
        public EventAttribute(EventTarget eventTarget, EventType eventType = EventType.Added)
        {
            this.eventTarget = eventTarget;
            this.eventType = eventType;
        }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class FlagPrefixAttribute : Attribute
    {
        public readonly string prefix;

        public FlagPrefixAttribute(string prefix)
        {
            this.prefix = prefix;
        }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class CleanupAttribute : Attribute
    {
        public readonly CleanupMode cleanupMode;

        public CleanupAttribute(CleanupMode cleanupMode)
        {
            this.cleanupMode = cleanupMode;
        }
    }
}
