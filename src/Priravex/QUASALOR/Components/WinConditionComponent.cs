using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Win condition: id, type.
    /// </summary>
    [Game]
    public sealed class WinConditionComponent : IComponent
    {
        public string id;
        public WinConditionType type;
    }
}
