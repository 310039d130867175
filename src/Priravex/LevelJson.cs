using System;
using System.Collections.Generic;

using Priravex.QUASALOR;

namespace Priravex
{
    /// <summary>
    /// A level as its level file holds it: its goals and its boards.
    /// </summary>
    [Serializable]
    public class LevelJson
    {
        public string id;
        public LevelConfig levelConfig;
        public List<BoardData> boardDataList;
    }
}
