using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Stage adjust: stage.
    /// </summary>
    [Game]
    public sealed class StageAdjustComponent : IComponent
    {
        public GameEntity stage;
    }
}
