using Entitas;

namespace Priravex.BSM
{
    /// <summary>
    /// Asset: name.
    /// </summary>
    [MetaGame]
    public sealed class AssetComponent : IComponent
    {
        public string name;
    }
}
