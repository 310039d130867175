using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Stage element data: resourcePath, id.
    /// </summary>
    [Game]
    public sealed class StageElementData : IComponent
    {
        public string resourcePath;
        public string id;
    }
}
