using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Stage create: stageId.
    /// </summary>
    [Game]
    public sealed class StageCreateComponent : IComponent
    {
        public string stageId;
    }
}
