using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Flag: command. It carries no data.
    /// </summary>
    [Game]
    public sealed class CommandComponent : IComponent
    {
    }
}
