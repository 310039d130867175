using Entitas;

namespace Priravex.BSM
{
    /// <summary>
    /// Skin initialize: item, skinId.
    /// </summary>
    [MetaGame]
    public sealed class SkinInitializeComponent : IComponent
    {
        public MetaGameEntity item;
        public string skinId;
    }
}
