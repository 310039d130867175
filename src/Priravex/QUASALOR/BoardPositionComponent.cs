/*
 * Serializable game component holding a 2D board coordinate under JSON key v.
 */
using System;
using Entitas;
using Newtonsoft.Json;
using UnityEngine;

namespace Priravex.QUASALOR
{
    [Game]
    [Serializable]
    public sealed class BoardPositionComponent : IComponent
    {
        [JsonProperty("v")]
        public Vector2 value;
    }
}
