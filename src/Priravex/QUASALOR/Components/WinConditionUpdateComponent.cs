using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Win condition update: winConditionEntity, amount.
    /// </summary>
    [Game]
    public sealed class WinConditionUpdateComponent : IComponent
    {
        public GameEntity winConditionEntity;
        public int amount;
    }
}
