using Entitas;

namespace Priravex.BSM
{
    /// <summary>
    /// Flag: change place. It carries no data.
    /// </summary>
    [MetaGame]
    public sealed class ChangePlaceComponent : IComponent
    {
    }
}
