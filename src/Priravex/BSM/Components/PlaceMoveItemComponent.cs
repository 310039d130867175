using Entitas;
using UnityEngine;

namespace Priravex.BSM
{
    /// <summary>
    /// Place move item: position, item.
    /// </summary>
    [MetaGame]
    public sealed class PlaceMoveItemComponent : IComponent
    {
        public Vector3 position;
        public MetaGameEntity item;
    }
}
