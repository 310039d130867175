using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Flag: character show. It carries no data.
    /// </summary>
    [Game]
    public sealed class CharacterShowComponent : IComponent
    {
    }
}
