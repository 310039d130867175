using Entitas;

namespace Priravex.BSM
{
    /// <summary>
    /// Item select: item, value.
    /// </summary>
    [MetaGame]
    public sealed class ItemSelectComponent : IComponent
    {
        public MetaGameEntity item;
        public bool value;
    }
}
