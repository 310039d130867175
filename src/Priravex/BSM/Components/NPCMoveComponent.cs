using Entitas;
using UnityEngine;

namespace Priravex.BSM
{
    /// <summary>
    /// NPC move: velocity, target.
    /// </summary>
    [MetaGame]
    public sealed class NPCMoveComponent : IComponent
    {
        public float velocity;
        public Vector3 target;
    }
}
