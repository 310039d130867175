using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Win condition finish: winConditionEntity.
    /// </summary>
    [Game]
    public sealed class WinConditionFinishComponent : IComponent
    {
        public GameEntity winConditionEntity;
    }
}
