using Entitas;
using UnityEngine;

namespace Priravex.BSM
{
    /// <summary>
    /// Npc move: velocity, target.
    /// </summary>
    [MetaGame]
    public sealed class NPCMoveComponent : IComponent
    {
        public float velocity;
        public Vector3 target;
    }
}
