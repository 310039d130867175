using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Win condition complete: winConditionEntity.
    /// </summary>
    [Game]
    public sealed class WinConditionCompleteComponent : IComponent
    {
        public GameEntity winConditionEntity;
    }
}
