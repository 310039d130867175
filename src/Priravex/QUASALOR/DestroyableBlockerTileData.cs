/*
 * Serializable data record with no fields of its own whose Clone copies just the id.
 */
using Priravex.Common.Data;
using System;
using UnityEngine;

namespace Priravex.QUASALOR
{
    [Serializable]
    public class DestroyableBlockerTileData : DBData, ICloneable
    {
        public object Clone()
        {
            return new DestroyableBlockerTileData() { id = id };
        }
    }
}
