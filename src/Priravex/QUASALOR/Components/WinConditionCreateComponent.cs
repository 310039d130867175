using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Win condition create: winConditionId, amount, boardId.
    /// </summary>
    [Game]
    public sealed class WinConditionCreateComponent : IComponent
    {
        public string winConditionId;
        public int amount;
        public string boardId;
    }
}
