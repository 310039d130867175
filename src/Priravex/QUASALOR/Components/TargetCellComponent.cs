using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Target cell: value.
    /// </summary>
    [Game]
    public sealed class TargetCellComponent : IComponent
    {
        public GameEntity value;
    }
}
