using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Life time: value.
    /// </summary>
    [Game, GameState]
    public sealed class LifeTimeComponent : IComponent
    {
        public float value;
    }
}
