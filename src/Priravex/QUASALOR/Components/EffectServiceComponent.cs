using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Holds the IEffectService instance.
    /// </summary>
    [Game, Unique]
    public sealed class EffectServiceComponent : IComponent
    {
        public IEffectService instance;
    }
}
