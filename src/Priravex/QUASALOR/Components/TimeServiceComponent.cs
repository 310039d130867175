using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Holds the ITimeService instance.
    /// </summary>
    [Game, Unique]
    public sealed class TimeServiceComponent : IComponent
    {
        public ITimeService instance;
    }
}
