using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Holds the IInputService instance.
    /// </summary>
    [Game, Unique]
    public sealed class InputServiceComponent : IComponent
    {
        public IInputService instance;
    }
}
