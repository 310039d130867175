using Entitas;

namespace Priravex.BSM
{
    /// <summary>
    /// Place initialization: id.
    /// </summary>
    [MetaGame]
    public sealed class PlaceInitializationComponent : IComponent
    {
        public string id;
    }
}
