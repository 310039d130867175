using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Asset: name.
    /// </summary>
    [Game]
    public sealed class AssetComponent : IComponent
    {
        public string name;
    }
}
