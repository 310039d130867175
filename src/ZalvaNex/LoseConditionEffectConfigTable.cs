/*
 * Holds LoseConditionEffectConfig rows; the base call sets the key type to keyReference with
 * LoseCondition as the named table, and the field map declares two single Effect references
 * matching the row class getters.
 */
using System.Collections.Generic;
using System.Linq;
using System;
using GameDBLibrary;
namespace ZalvaNex
{
    public class LoseConditionEffectConfigTable : TableBase
    {
        public LoseConditionEffectConfigTable(Func<string, RowBase> rowFactory)
            : base(LoseConditionEffectConfigSchema.TableName, KeyType.keyReference, "LoseCondition", rowFactory)
        {
            // Each map key repeats its FieldBase name; the last argument names the Effect table
            // both fields point into.
            m_fields = new Dictionary<string, FieldBase>{
            {LoseConditionEffectConfigSchema.FieldcompletedEffectId, new FieldBase(LoseConditionEffectConfigSchema.FieldcompletedEffectId,
               FieldType.fieldReference, false, "Effect")},
            {LoseConditionEffectConfigSchema.FieldstepEffectId, new FieldBase(LoseConditionEffectConfigSchema.FieldstepEffectId,
               FieldType.fieldReference, false, "Effect")},
            };
        }

        public LoseConditionEffectConfig GetByKey(string key)
        {
            return m_data[key] as LoseConditionEffectConfig;
        }

        public bool TryGetByKey(string key, out LoseConditionEffectConfig row)
        {
            row = null;
            // Returns false both when the key is missing and when the stored row is not a
            // LoseConditionEffectConfig, leaving row null in either case.
            if (m_data.ContainsKey(key))
            {
                row = m_data[key] as LoseConditionEffectConfig;
                return row != null;
            }
            return false;
        }

        public Dictionary<string, LoseConditionEffectConfig> GetRows()
        {
            return m_data.ToDictionary(entry => entry.Key, entry => (LoseConditionEffectConfig)entry.Value);
        }

    }
}
