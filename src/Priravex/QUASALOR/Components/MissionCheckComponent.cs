using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Flag: mission check. It carries no data.
    /// </summary>
    [Game]
    public sealed class MissionCheckComponent : IComponent
    {
    }
}
