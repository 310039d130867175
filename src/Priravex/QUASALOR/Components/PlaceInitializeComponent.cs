using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Flag: place initialize. It carries no data.
    /// </summary>
    [MetaGame]
    public sealed class PlaceInitializeComponent : IComponent
    {
    }
}
