using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Holds the ICharacterService instance.
    /// </summary>
    [Game, Unique]
    public sealed class CharacterServiceComponent : IComponent
    {
        public ICharacterService instance;
    }
}
