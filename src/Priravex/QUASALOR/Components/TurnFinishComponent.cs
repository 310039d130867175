using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Turn finish: turnId, count.
    /// </summary>
    [GameState]
    public sealed class TurnFinishComponent : IComponent
    {
        public string turnId;
        public int count;
    }
}
