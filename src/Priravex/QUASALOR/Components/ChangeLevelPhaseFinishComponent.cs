using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Flag: change level phase finish. It carries no data.
    /// </summary>
    [MetaGame]
    public sealed class ChangeLevelPhaseFinishComponent : IComponent
    {
    }
}
