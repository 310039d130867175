using Entitas;
using UnityEngine;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Tile create by party time: tileId, position, delay.
    /// </summary>
    [Game]
    public sealed class TileCreateByPartyTimeComponent : IComponent
    {
        public string tileId;
        public Vector3 position;
        public float delay;
    }
}
