/*
 * Game flag component with no fields, set from BoardBound's left flag.
 */
using Entitas;
using UnityEngine;

namespace Priravex.QUASALOR
{
    [Game]
    public sealed class LeftBoundComponent : IComponent { }
}
