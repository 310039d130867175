/*
 * Game component holding a tile's id, type, colour, velocity modifier, and its effect and sound
 * config references.
 */
using Entitas;

namespace Priravex.QUASALOR
{
    [Game]
    public sealed class TileComponent : IComponent
    {
        public string id;

        public TileType type;

        public TileColor color;
        public float velocityModifier;

        public TileEffectConfigData effectConfig;

        public TileSoundConfigData soundConfig;
    }
}
