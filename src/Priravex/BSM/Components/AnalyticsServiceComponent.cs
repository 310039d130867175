using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Priravex.BSM
{
    /// <summary>
    /// Holds the IAnalyticsService instance.
    /// </summary>
    [Game, Unique]
    public sealed class AnalyticsServiceComponent : IComponent
    {
        public IAnalyticsService instance;
    }
}
