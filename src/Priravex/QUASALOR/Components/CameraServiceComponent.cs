using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Holds the ICameraService instance.
    /// </summary>
    [Game, Unique]
    public sealed class CameraServiceComponent : IComponent
    {
        public ICameraService instance;
    }
}
