using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Flag: add stars phase finish. It carries no data.
    /// </summary>
    [MetaGame]
    public sealed class AddStarsPhaseFinishComponent : IComponent
    {
    }
}
