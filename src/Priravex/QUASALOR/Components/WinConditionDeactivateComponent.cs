using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Win condition deactivate: winConditionEntity.
    /// </summary>
    [Game]
    public sealed class WinConditionDeactivateComponent : IComponent
    {
        public GameEntity winConditionEntity;
    }
}
