using Entitas;

namespace Priravex.BSM
{
    /// <summary>
    /// Item change skin: item, skinId.
    /// </summary>
    [MetaGame]
    public sealed class ItemChangeSkinComponent : IComponent
    {
        public MetaGameEntity item;
        public string skinId;
    }
}
