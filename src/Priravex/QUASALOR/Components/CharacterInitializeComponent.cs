using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Flag: character initialize. It carries no data.
    /// </summary>
    [Game]
    public sealed class CharacterInitializeComponent : IComponent
    {
    }
}
