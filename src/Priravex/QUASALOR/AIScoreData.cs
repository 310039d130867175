/*
 * Serializable score tables: base match, isolated and wc values, a double-score factor, and a
 * specials list giving the same three values per tile id.
 */
using System;
using System.Collections.Generic;

namespace Priravex.QUASALOR
{
    [Serializable]
    public class AIScoreData
    {
        public string id;

        public int match;
        public int isolated; 
        public int wc;

        public float doubleScoreFactor;

        public List<AITileScoreData> specials;
    }

    [Serializable]
    public class AITileScoreData
    {
        public string tileId;

        public int match;
        public int isolated;
        public int wc;
    }
}
