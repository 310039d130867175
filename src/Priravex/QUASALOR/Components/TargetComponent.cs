/*
 * Game component that gives an entity a Vector3 target position and a float detector offset.
 */
using Entitas;
using UnityEngine;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Target: targetPosition, detectorOffset.
    /// </summary>
    [Game]
    public sealed class TargetComponent : IComponent
    {
        public Vector3 targetPosition;
        public float detectorOffset;
    }
}
