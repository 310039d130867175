/*
 * Maps the WinConditionEffectConfig data table, whose rows point at Effect entries by key.
 * WinConditionEffectConfigTable registers three single Effect keys, one list of Effect keys and
 * two booleans. Each row reads a field through GetValue and converts it with Convert.ChangeType.
 * For key fields, the row then resolves the key through the GameDB handle given at construction.
 * Each KeyVal property returns the raw key, and its matching Val property returns the looked-up
 * Effect, so a null key yields a null Effect without a lookup.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GameDBLibrary;
using Newtonsoft.Json;

namespace ZalvaNex
{
    public class WinConditionEffectConfig : RowBase
    {
        /// <summary>
        /// Handle through which the Val getters reach EffectTable. The KeyVal and bool getters
        /// never touch it.
        /// </summary>
        private GameDB m_gameDB;

        public WinConditionEffectConfig(string key, GameDB gameDB)
            : base(key)
        {
            m_gameDB = gameDB;
        }

        public string completedEffectIdKeyVal
        {
            // Convert.ChangeType passes a null stored value through as null, which
            // completedEffectIdVal then treats as no effect.
            get { return Convert.ChangeType(GetValue(WinConditionEffectConfigSchema.FieldcompletedEffectId), typeof(string)) as string; }
        }

        public Effect completedEffectIdVal
        {
            get { return (completedEffectIdKeyVal != null ? m_gameDB.EffectTable.GetByKey(completedEffectIdKeyVal) : null); }
        }

        public string initializeCellEffectIdKeyVal
        {
            get { return Convert.ChangeType(GetValue(WinConditionEffectConfigSchema.FieldinitializeCellEffectId), typeof(string)) as string; }
        }

        public Effect initializeCellEffectIdVal
        {
            get { return (initializeCellEffectIdKeyVal != null ? m_gameDB.EffectTable.GetByKey(initializeCellEffectIdKeyVal) : null); }
        }

        public string initializeEffectIdKeyVal
        {
            get { return Convert.ChangeType(GetValue(WinConditionEffectConfigSchema.FieldinitializeEffectId), typeof(string)) as string; }
        }

        public Effect initializeEffectIdVal
        {
            get { return (initializeEffectIdKeyVal != null ? m_gameDB.EffectTable.GetByKey(initializeEffectIdKeyVal) : null); }
        }

        /// <summary>
        /// Converts each list element to string. Null elements stay null, so the list keeps the
        /// stored length and order. A stored value that is not a List&lt;object&gt; makes Select
        /// throw ArgumentNullException.
        /// </summary>
        public List<string> stepEffectIdsKeyVal
        {
            get { return (GetValue(WinConditionEffectConfigSchema.FieldstepEffectIds) as List<object>).Select(objVal => (string)Convert.ChangeType(objVal, typeof(string))).ToList(); }
        }

        /// <summary>
        /// Looks up each key in order and puts null where the key is null, so positions line up
        /// with stepEffectIdsKeyVal: keys [a, null, b] give [Effect a, null, Effect b]. Each access
        /// re-reads the keys and repeats every lookup.
        /// </summary>
        public List<Effect> stepEffectIdsVal
        {
            get { return (stepEffectIdsKeyVal.Select(key => (key != null ? m_gameDB.EffectTable.GetByKey(key) : null)).ToList()); }
        }

        /// <summary>
        /// Converts the stored value to bool. A string "true" or "false" is parsed, and a number is
        /// true when nonzero, so 0 gives false and 2 gives true. A null value throws
        /// InvalidCastException because bool cannot hold null.
        /// </summary>
        public bool uiUpdateOnMatchVal
        {
            get { return (bool)Convert.ChangeType(GetValue(WinConditionEffectConfigSchema.FielduiUpdateOnMatch), typeof(bool)); }
        }

        public bool uiWaitForEffectToUpdateVal
        {
            get { return (bool)Convert.ChangeType(GetValue(WinConditionEffectConfigSchema.FielduiWaitForEffectToUpdate), typeof(bool)); }
        }
    }

    public static class WinConditionEffectConfigSchema
    {
        public static string TableName = "WinConditionEffectConfig";

        // field names
        public static string FieldcompletedEffectId = "completedEffectId";
        public static string FieldinitializeCellEffectId = "initializeCellEffectId";
        public static string FieldinitializeEffectId = "initializeEffectId";
        public static string FieldstepEffectIds = "stepEffectIds";
        public static string FielduiUpdateOnMatch = "uiUpdateOnMatch";
        public static string FielduiWaitForEffectToUpdate = "uiWaitForEffectToUpdate";

        // Enum string values
        public static string Keyclean_board = "clean_board";
        public static string Keyclear_all_cols = "clear_all_cols";
        public static string Keyclear_random_cols = "clear_random_cols";
        public static string Keymatch_rescue = "match_rescue";
    }

    public class WinConditionEffectConfigTable : TableBase
    {
        /// <summary>
        /// The string "Effect" passed with each Key field matches the getters, which resolve these
        /// keys through EffectTable. stepEffectIds is the only field declared with the flag true
        /// and the only one read as a list.
        /// </summary>
        public WinConditionEffectConfigTable(Func<string, RowBase> rowFactory)
            : base(WinConditionEffectConfigSchema.TableName, KeyType.Shared, "WinCondition", rowFactory)
        {
            m_fields = new Dictionary<string, FieldBase>
            {
                { WinConditionEffectConfigSchema.FieldcompletedEffectId, new FieldBase(WinConditionEffectConfigSchema.FieldcompletedEffectId, FieldType.Key, false ,"Effect") },
                { WinConditionEffectConfigSchema.FieldinitializeCellEffectId, new FieldBase(WinConditionEffectConfigSchema.FieldinitializeCellEffectId, FieldType.Key, false ,"Effect") },
                { WinConditionEffectConfigSchema.FieldinitializeEffectId, new FieldBase(WinConditionEffectConfigSchema.FieldinitializeEffectId, FieldType.Key, false ,"Effect") },
                { WinConditionEffectConfigSchema.FieldstepEffectIds, new FieldBase(WinConditionEffectConfigSchema.FieldstepEffectIds, FieldType.Key, true ,"Effect") },
                { WinConditionEffectConfigSchema.FielduiUpdateOnMatch, new FieldBase(WinConditionEffectConfigSchema.FielduiUpdateOnMatch, FieldType.Bool, false) },
                { WinConditionEffectConfigSchema.FielduiWaitForEffectToUpdate, new FieldBase(WinConditionEffectConfigSchema.FielduiWaitForEffectToUpdate, FieldType.Bool, false) },
            };

            ;
        }

        public WinConditionEffectConfig GetByKey(string key)
        {
            return m_data[key] as WinConditionEffectConfig;
        }

        public bool TryGetByKey(string key, out WinConditionEffectConfig row)
        {
            row = null;

            if (m_data.ContainsKey(key))
            {
                row = m_data[key] as WinConditionEffectConfig;

                return row != null;
            }

            return false;
        }

        public Dictionary<string, WinConditionEffectConfig> GetRows()
        {
            return m_data.ToDictionary(entry => entry.Key, entry => (WinConditionEffectConfig)entry.Value);
        }
    }
}
