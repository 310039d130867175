/*
 * Serializable data record with nothing beyond its base fields; Clone copies only the id.
 */
using Priravex.Common.Data;
using System;
using UnityEngine;

namespace Priravex.QUASALOR
{
    [Serializable]
    public class DestroySameColorTileData : DBData, ICloneable
    {
        public object Clone()
        {
            return new DestroySameColorTileData() { id = id };
        }
    }
}
