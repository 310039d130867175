using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Holds the IShooterService instance.
    /// </summary>
    [Game, Unique]
    public sealed class ShooterServiceComponent : IComponent
    {
        public IShooterService instance;
    }
}
