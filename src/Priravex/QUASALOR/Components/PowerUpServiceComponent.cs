using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Holds the IPowerUpService instance.
    /// </summary>
    [Game, Unique]
    public sealed class PowerUpServiceComponent : IComponent
    {
        public IPowerUpService instance;
    }
}
