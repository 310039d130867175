/*
 * Entitas component storing a Vector3 position on meta game entities.
 */
using Entitas;
using UnityEngine;

namespace Priravex.BSM
{
    /// <summary>
    /// Position: value.
    /// </summary>
    [MetaGame]
    public sealed class PositionComponent : IComponent
    {
        public Vector3 value;
    }
}
