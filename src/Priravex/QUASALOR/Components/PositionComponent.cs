/*
 * Gives a game entity a world-space position as a Unity Vector3.
 */
using Entitas;
using UnityEngine;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Position: value.
    /// </summary>
    [Game]
    public sealed class PositionComponent : IComponent
    {
        public Vector3 value;
    }
}
