/*
 * Game component storing a single Vector3 position named destiny.
 */
using Entitas;
using UnityEngine;

namespace Priravex.QUASALOR
{
    [Game]
    public sealed class TileEffectDestinyComponent : IComponent
    {
        public Vector3 destiny;
    }
}
