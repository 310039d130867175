using Entitas;

namespace Priravex.BSM
{
    /// <summary>
    /// Item state: state.
    /// </summary>
    [MetaGame]
    public sealed class ItemStateComponent : IComponent
    {
        public PlayerItemState state;
    }
}
