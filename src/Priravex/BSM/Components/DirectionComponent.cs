/*
 * Entitas component storing a Vector3 direction on meta game entities.
 */
using Entitas;
using UnityEngine;

namespace Priravex.BSM
{
    /// <summary>
    /// Direction: value.
    /// </summary>
    [MetaGame]
    public sealed class DirectionComponent : IComponent
    {
        public Vector3 value;
    }
}
