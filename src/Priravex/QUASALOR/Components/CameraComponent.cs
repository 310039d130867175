using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Holds the ICameraController instance.
    /// </summary>
    [Game, Unique]
    public sealed class CameraComponent : IComponent
    {
        public ICameraController instance;
    }
}
