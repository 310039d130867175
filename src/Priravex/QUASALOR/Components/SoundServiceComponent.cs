using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Holds the ISoundService instance.
    /// </summary>
    [Game, Unique]
    public sealed class SoundServiceComponent : IComponent
    {
        public ISoundService instance;
    }
}
