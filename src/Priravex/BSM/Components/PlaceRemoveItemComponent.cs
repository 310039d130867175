using Entitas;

namespace Priravex.BSM
{
    /// <summary>
    /// Place remove item: item.
    /// </summary>
    [MetaGame]
    public sealed class PlaceRemoveItemComponent : IComponent
    {
        public MetaGameEntity item;
    }
}
