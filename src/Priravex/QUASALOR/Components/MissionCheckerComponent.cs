using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Flag: mission checker. It carries no data.
    /// </summary>
    [MetaGame]
    public sealed class MissionCheckerComponent : IComponent
    {
    }
}
