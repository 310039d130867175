/*
 * Serializable data naming which tile ids may have their colour changed and the target colour. It
 * defaults to an empty list and TileColor.None.
 */
using Priravex.Common.Data;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Priravex.QUASALOR
{
    [Serializable]
    public class ColorChangerTileData : DBData, ICloneable
    {
        public List<string> validTilesToChangeColor;

        public TileColor changeToColor;

        public ColorChangerTileData()
        {
            validTilesToChangeColor = new List<string>();
            changeToColor = TileColor.None;
        }

        public object Clone()
        {
            var clone = new ColorChangerTileData();
            clone.id = id;
            // The clone always gets its own new list, left empty when the source list is null, so
            // edits to one list never reach the other.
            clone.validTilesToChangeColor = new List<string>();
            if (validTilesToChangeColor != null && validTilesToChangeColor.Count > 0)
            {
                clone.validTilesToChangeColor.AddRange(validTilesToChangeColor);
            }
            clone.changeToColor = changeToColor;
            return clone;
        }
    }
}
