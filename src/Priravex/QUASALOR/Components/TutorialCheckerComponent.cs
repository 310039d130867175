using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Flag: tutorial checker. It carries no data.
    /// </summary>
    [MetaGame]
    public sealed class TutorialCheckerComponent : IComponent
    {
    }
}
