using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Flag: stage initialize. It carries no data.
    /// </summary>
    [Game]
    public sealed class StageInitializeComponent : IComponent
    {
    }
}
