using Entitas;
using UnityEngine;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Game flag component with no fields, set from BoardBound's top flag.
    /// </summary>
    [Game]
    public sealed class TopBoundComponent : IComponent { }
}
