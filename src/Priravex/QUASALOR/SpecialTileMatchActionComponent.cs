using Entitas;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Holds the triggering tile and the special tile it activates, both as entities.
    /// </summary>
    [Game]
    public sealed class SpecialTileMatchActionComponent : IComponent
    {
        /// <summary>
        ///  Source tile who triggered the action
        /// </summary>
        public GameEntity source;

        /// <summary>
        ///  Special tile to be activated
        /// </summary>
        public GameEntity specialTile;
    }
}
