using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Phase: id, startDelay, turnId.
    /// </summary>
    [GameState]
    public sealed class PhaseComponent : IComponent
    {
        public string id;
        public float startDelay;
        public string turnId;
    }
}
