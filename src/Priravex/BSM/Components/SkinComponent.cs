using Entitas;

namespace Priravex.BSM
{
    /// <summary>
    /// Skin: id.
    /// </summary>
    [MetaGame]
    public sealed class SkinComponent : IComponent
    {
        public string id;
    }
}
