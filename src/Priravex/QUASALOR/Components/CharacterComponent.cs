using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Flag: character. It carries no data.
    /// </summary>
    [Game]
    public sealed class CharacterComponent : IComponent
    {
    }
}
