/*
 * Game flag component with no fields, set from BoardBound's bottom flag.
 */
using Entitas;
using UnityEngine;

namespace Priravex.QUASALOR
{
    [Game]
    public sealed class BottomBoundComponent : IComponent { }
}
