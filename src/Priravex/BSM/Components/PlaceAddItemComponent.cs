using Entitas;
using UnityEngine;

namespace Priravex.BSM
{
    /// <summary>
    /// Place add item: position, item.
    /// </summary>
    [MetaGame]
    public sealed class PlaceAddItemComponent : IComponent
    {
        public Vector3 position;
        public MetaGameEntity item;
    }
}
