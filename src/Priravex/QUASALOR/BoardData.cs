/*
 * Serializable board record pairing an id with layout config, spawn settings and per-cell JSON
 * entries. It can copy itself, find a cell by board position, and supply board ids through
 * getItemIds.
 */
using System;
using System.Collections.Generic;
using Priravex.QUASALOR.Editor;
using Priravex.Common.Data;
using Newtonsoft.Json;
using UnityEngine;

namespace Priravex.QUASALOR
{
    [Serializable]
    public class BoardData : DBData, ICloneable, IEnumeration
    {
        [JsonProperty("bId"), EnumType(typeof(LevelConfig), false)]
        public string boardId;

        [JsonProperty("bcd")]
        public BoardConfigData config;

        [JsonProperty("scd")]
        public SpawnSettingsData spawnSettings;

        [JsonProperty("cells"), HideInInspector]
        public List<CellJson> cells;


        public BoardData()
        {
            config = new BoardConfigData();
            spawnSettings = new SpawnSettingsData();
            cells = new List<CellJson>();
        }

        public object Clone()
        {
            BoardData clone = new BoardData();

            clone.boardId = boardId;
            // Config and spawn settings are cloned, but a null source leaves the clone's field
            // null instead of the constructor default.
            clone.config = config != null ? (BoardConfigData)config.Clone() : null;
            clone.spawnSettings = spawnSettings != null ? (SpawnSettingsData)spawnSettings.Clone() : null;

            if (cells != null && cells.Count > 0)
            {
                // This is a shallow copy: the new list holds the same CellJson objects, so editing
                // a cell through either board changes both.
                clone.cells.AddRange(cells);
            }

            return clone;
        }

        public CellJson GetCellJson(Vector2 position)
        {
            CellJson cell = null;

            if (cells != null && cells.Count > 0)
            {
                foreach (CellJson c in cells)
                {
                    // A linear scan returns the first cell at this position, or null; Unity's
                    // Vector2 == tolerates tiny float differences.
                    if (c.boardPosition.value == position)
                    {
                        cell = c;
                        break;
                    }
                }
            }

            return cell;
        }

        public string[] getItemIds()
        {
            return EditorHelper.getBoardIds();
        }
    }
}
