using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Stage activate: stageEntity.
    /// </summary>
    [Game]
    public sealed class StageActivateComponent : IComponent
    {
        public GameEntity stageEntity;
    }
}
