using Entitas;
using UnityEngine;

namespace Priravex.BSM
{
    /// <summary>
    /// NPC initialize: position.
    /// </summary>
    [MetaGame]
    public sealed class NPCInitializeComponent : IComponent
    {
        public Vector3 position;
    }
}
