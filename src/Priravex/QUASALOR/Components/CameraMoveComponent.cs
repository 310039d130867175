using Entitas;
using Entitas.CodeGeneration.Attributes;
using UnityEngine;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Camera move: position, speed, offset, teleport.
    /// </summary>
    [Game, Unique]
    public sealed class CameraMoveComponent : IComponent
    {
        public Vector3 position;
        public float speed;
        public float offset;
        public bool teleport;
    }
}
