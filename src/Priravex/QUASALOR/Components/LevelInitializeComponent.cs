using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Flag: level initialize. It carries no data.
    /// </summary>
    [Game]
    public sealed class LevelInitializeComponent : IComponent
    {
    }
}
