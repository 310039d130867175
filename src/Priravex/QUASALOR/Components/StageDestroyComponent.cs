using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Stage destroy: stageEntity.
    /// </summary>
    [Game]
    public sealed class StageDestroyComponent : IComponent
    {
        public GameEntity stageEntity;
    }
}
