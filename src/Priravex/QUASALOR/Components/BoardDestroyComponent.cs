using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Asks to destroy boardEntity with its cells and tiles.
    /// </summary>
    [Game]
    public sealed class BoardDestroyComponent : IComponent
    {
        public GameEntity boardEntity;
    }
}
