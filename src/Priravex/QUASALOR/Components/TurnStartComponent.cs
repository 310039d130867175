using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Turn start: id, count.
    /// </summary>
    [GameState]
    public sealed class TurnStartComponent : IComponent
    {
        public string id;
        public int count;
    }
}
