using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Holds the IApplicationService instance.
    /// </summary>
    [Game, Unique]
    public sealed class ApplicationServiceComponent : IComponent
    {
        public IApplicationService instance;
    }
}
