using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Camera shake: in the lookup with no accessors generated; no code reads fields on it.
    /// </summary>
    [Game]
    public sealed class CameraShakeComponent : IComponent
    {
    }
}
