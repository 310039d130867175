/*
 * Serializable hidden-cell record with an inherited id and a layer id under JSON key l. Clone
 * copies both strings into a new instance.
 */
using System;
using Priravex.Common.Data;
using Newtonsoft.Json;

namespace Priravex.QUASALOR
{
    [Serializable]
    public class CellHiddenData : DBData, ICloneable
    {
        [JsonProperty("l")]
        public string layerId;

        public CellHiddenData()
        {

        }

        public object Clone()
        {
            CellHiddenData clone = new CellHiddenData();
            clone.id = id;
            clone.layerId = layerId;

            return clone;
        }
    }
}
