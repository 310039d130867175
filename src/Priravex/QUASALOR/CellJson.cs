/*
 * Serializable cell record that can be deep-copied: Clone builds a fresh instance through the
 * constructor, copies the id and board position, and clones each configuration entry so the copy
 * owns its own list and entries.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Priravex.Common.Data;

namespace Priravex.QUASALOR
{
    /// <summary>
    /// Saved cell of a board: cell id, board position and one entry per spawn configuration.
    /// </summary>
    [Serializable]
    public class CellJson : DBData, ICloneable
    {
        [JsonProperty("bp")]
        public BoardPositionComponent boardPosition;

        [JsonProperty("cfg")]
        public List<CellConfigData> configurations;

        public CellJson()
        {
            boardPosition = new BoardPositionComponent();
            configurations = new List<CellConfigData>();
        }

        public object Clone()
        {
            var clone = new CellJson();

            clone.id = id;
            // A null boardPosition leaves the copy with the constructor's default position instead
            // of throwing.
            clone.boardPosition.value = boardPosition != null ? boardPosition.value : clone.boardPosition.value;

            if (configurations != null)
            {
                foreach (var configuration in configurations)
                {
                    // Null entries stay null, so the copy keeps the same count and order.
                    clone.configurations.Add(configuration != null ? (CellConfigData)configuration.Clone() : null);
                }
            }

            return clone;
        }
    }
}
