/*
 * Maps the WinConditionListenTrigger data table, where each row carries one string field,
 * triggerName, read through GetValue. The table registers that field as FieldType.String. The
 * schema class holds the shared names plus the single row key listen_enemyhit. Rows are fetched by
 * key the same three ways as in the other win-condition tables.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GameDBLibrary;
using Newtonsoft.Json;

namespace ZalvaNex
{
    public class WinConditionListenTrigger : RowBase
    {
        private GameDB m_gameDB;

        public WinConditionListenTrigger(string key, GameDB gameDB)
            : base(key)
        {
            m_gameDB = gameDB;
        }

        public string triggerNameVal
        {
            // Convert.ChangeType returns null for a null stored value, so such a row gives a null
            // name instead of throwing.
            get { return Convert.ChangeType(GetValue(WinConditionListenTriggerSchema.FieldtriggerName), typeof(string)) as string; }
        }
    }

    public static class WinConditionListenTriggerSchema
    {
        public static string TableName = "WinConditionListenTrigger";

        // field names
        public static string FieldtriggerName = "triggerName";

        // Enum string values
        public static string Keylisten_enemyhit = "listen_enemyhit";
    }

    public class WinConditionListenTriggerTable : TableBase
    {
        public WinConditionListenTriggerTable(Func<string, RowBase> rowFactory)
            : base(WinConditionListenTriggerSchema.TableName, KeyType.Shared, "WinCondition", rowFactory)
        {
            m_fields = new Dictionary<string, FieldBase>
            {
                { WinConditionListenTriggerSchema.FieldtriggerName, new FieldBase(WinConditionListenTriggerSchema.FieldtriggerName, FieldType.String, false) },
            };

            ;
        }

        public WinConditionListenTrigger GetByKey(string key)
        {
            return m_data[key] as WinConditionListenTrigger;
        }

        /// <summary>
        /// Returns false with row null both for a missing key and for a stored row of another type.
        /// </summary>
        public bool TryGetByKey(string key, out WinConditionListenTrigger row)
        {
            row = null;

            if (m_data.ContainsKey(key))
            {
                row = m_data[key] as WinConditionListenTrigger;

                return row != null;
            }

            return false;
        }

        public Dictionary<string, WinConditionListenTrigger> GetRows()
        {
            return m_data.ToDictionary(entry => entry.Key, entry => (WinConditionListenTrigger)entry.Value);
        }
    }
}
