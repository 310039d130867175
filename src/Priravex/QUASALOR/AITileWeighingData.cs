/*
 * Serializable AI weights: AIWeighingData holds base float match, isolated and wc weights, plus
 * specials entries carrying those weights per tile id.
 */
using System;
using System.Collections.Generic;

namespace Priravex.QUASALOR
{
    [Serializable]
    public class AITileWeighingData
    {
        [EnumType(typeof(TileData), false)]
        public string tileId;
        public float match;
        public float isolated;
        public float wc;
    }

    [Serializable]
    public class AIWeighingData
    {
        public string tileId;
        public float match;
        public float isolated;
        public float wc;

        public List<AITileWeighingData> specials;
    }
}
