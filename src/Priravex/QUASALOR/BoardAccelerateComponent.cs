/*
 * Game-context flag component with no fields; only its presence carries meaning.
 */
using Entitas;
using UnityEngine;

namespace Priravex.QUASALOR
{
    [Game]
    public sealed class BoardAccelerateComponent : IComponent { }
}
