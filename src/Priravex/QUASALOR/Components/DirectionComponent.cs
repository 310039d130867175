/*
 * Holds one Vector3 direction value for a game entity.
 */
using Entitas;
using UnityEngine;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Direction: value.
    /// </summary>
    [Game]
    public sealed class DirectionComponent : IComponent
    {
        public Vector3 value;
    }
}
