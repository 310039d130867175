/*
 * Layout settings for one board, serialized with short JSON keys. The constructor supplies
 * defaults, and Clone returns a separate copy of all nine fields.
 */
using System;
using Newtonsoft.Json;

namespace Priravex.QUASALOR
{
    [Serializable]
    public class BoardConfigData : ICloneable
    {
        /// <summary>
        /// Stored JSON uses these short keys, so renaming one stops that field from loading
        /// existing data.
        /// </summary>
        [JsonProperty("r")]
        public int rows;

        [JsonProperty("c")]
        public int columns;

        [JsonProperty("vr")]
        public int maxVisibleRows;

        [JsonProperty("xr")]
        public int extraRows;

        [JsonProperty("cr")]
        public bool ceilRows;

        [JsonProperty("bT")]
        public BoardType type;

        [JsonProperty("bS")]
        public BoardStructure structure;

        [JsonProperty("cH")]
        public float cellHeight;

        [JsonProperty("cW")]
        public float cellWidth;


        public BoardConfigData()
        {
            // Defaults give a 10 by 10 board of 1 by 1 cells with 10 visible rows and 5 extra
            // rows. ceilRows is on, with Default structure and Normal type.
            cellHeight = 1;
            cellWidth = 1;

            columns = 10;
            rows = 10;

            maxVisibleRows = 10;

            structure = BoardStructure.Default;
            type = BoardType.Normal;

            extraRows = 5;
            ceilRows = true;
        }

        public object Clone()
        {
            return new BoardConfigData()
            {
                cellHeight = cellHeight,
                cellWidth = cellWidth,
                columns = columns,
                maxVisibleRows = maxVisibleRows,
                extraRows = extraRows,
                ceilRows = ceilRows,
                rows = rows,
                structure = structure,
                type = type
            };
        }
    }
}
