using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Flag: place change finish. It carries no data.
    /// </summary>
    [MetaGame]
    public sealed class PlaceChangeFinishComponent : IComponent
    {
    }
}
