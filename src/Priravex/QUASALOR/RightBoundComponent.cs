/*
 * Game flag component with no fields, set from BoardBound's right flag.
 */
using Entitas;
using UnityEngine;

namespace Priravex.QUASALOR
{
    [Game]
    public sealed class RightBoundComponent : IComponent { }
}
