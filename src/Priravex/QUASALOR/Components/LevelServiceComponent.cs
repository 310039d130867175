using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Holds the ILevelService instance.
    /// </summary>
    [Game, Unique]
    public sealed class LevelServiceComponent : IComponent
    {
        public ILevelService instance;
    }
}
