using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Flag: camera initialize. It carries no data.
    /// </summary>
    [Game]
    public sealed class CameraInitializeComponent : IComponent
    {
    }
}
