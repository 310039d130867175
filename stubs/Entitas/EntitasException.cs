// Replaces the Entitas library for this project: the error raised on a wrong use of entities, groups or contexts.
using System;

namespace Entitas
{
    public class EntitasException : Exception
    {
        public EntitasException(string message, string hint)
            : base(hint != null ? message + "\n" + hint : message)
        {
        }
    }
}
