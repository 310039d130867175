using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Holds the IPhysicsService instance.
    /// </summary>
    [Game, Unique]
    public sealed class PhysicServiceComponent : IComponent
    {
        public IPhysicsService instance;
    }
}
