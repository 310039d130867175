using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Stage obstacle data: soundConfig, resourcePath, id.
    /// </summary>
    [Game]
    public sealed class StageObstacleData : IComponent
    {
        public StageObstacleSoundConfigData soundConfig;
        public string resourcePath;
        public string id;
    }
}
