using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Win condition activate: winConditionEntity.
    /// </summary>
    [Game]
    public sealed class WinConditionActivateComponent : IComponent
    {
        public GameEntity winConditionEntity;
    }
}
