using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Flag: camera move finish. It carries no data.
    /// </summary>
    [Game]
    public sealed class CameraMoveFinishComponent : IComponent
    {
    }
}
