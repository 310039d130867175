using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Holds the IViewService instance.
    /// </summary>
    [Game, Unique]
    public sealed class ViewServiceComponent : IComponent
    {
        public IViewService instance;
    }
}
