/*
 * Declares the columns of the WinCondition table and gives typed lookups over the rows that
 * TableBase keeps in m_data. The constructor passes the table name, a string key type and the row
 * factory to the base, then registers each column. The three accessors cast stored rows to
 * WinCondition on the way out.
 */
namespace ZalvaNex
{
    using System.Collections.Generic;
    using GameDBLibrary;
    using System.Linq;
    using Priravex.QUASALOR;

    public class WinConditionTable : TableBase
    {
        public WinConditionTable(System.Func<string, RowBase> rowFactory) : base(WinConditionSchema.TableName, KeyType.STRING, null, rowFactory)
        {
            // Each entry's dictionary key is the same schema string that is given to FieldBase, so
            // a column is found by its own name. If two names were equal, the collection
            // initializer would throw ArgumentException when the table is built. TABLE fields
            // carry the name of another table, and the ENUM field carries its enum type.
            m_fields = new Dictionary<string, FieldBase>
            {
                {WinConditionSchema.FieldboardId, new FieldBase(WinConditionSchema.FieldboardId, FieldType.STRING, false)},
                {WinConditionSchema.Fielddescription, new FieldBase(WinConditionSchema.Fielddescription, FieldType.STRING, false)},
                {WinConditionSchema.FieldforceWinConditionThumbnail, new FieldBase(WinConditionSchema.FieldforceWinConditionThumbnail, FieldType.BOOL, false)},
                {WinConditionSchema.FieldstageTileCollectorZone, new FieldBase(WinConditionSchema.FieldstageTileCollectorZone, FieldType.TABLE, false, "StageTileCollectorZone")},
                {WinConditionSchema.Fieldthumbnail, new FieldBase(WinConditionSchema.Fieldthumbnail, FieldType.TABLE, false, "Thumbnail")},
                {WinConditionSchema.Fieldtype, new FieldBase(WinConditionSchema.Fieldtype, FieldType.ENUM, false, typeof(WinConditionType))},
                {WinConditionSchema.FielduiControllerPath, new FieldBase(WinConditionSchema.FielduiControllerPath, FieldType.STRING, false)},
                {WinConditionSchema.FielduiLevelInfoControllerPath, new FieldBase(WinConditionSchema.FielduiLevelInfoControllerPath, FieldType.STRING, false)},
                {WinConditionSchema.Fielduncompleted_message, new FieldBase(WinConditionSchema.Fielduncompleted_message, FieldType.STRING, false)}
            };
        }

        public WinCondition GetByKey(string key)
        {
            // Because it uses as, a stored row that is not a WinCondition comes back as null
            // rather than throwing.
            return m_data[key] as WinCondition;
        }

        public bool TryGetByKey(string key, out WinCondition row)
        {
            row = null;
            if (m_data.ContainsKey(key))
            {
                // A key that exists but holds a row of another type still returns false, with row
                // left null.
                row = m_data[key] as WinCondition;
                return row != null;
            }
            return false;
        }

        public Dictionary<string, WinCondition> GetRows()
        {
            // Builds a new dictionary on every call, so adding or removing entries in the result
            // leaves m_data unchanged. Unlike GetByKey, the hard cast throws InvalidCastException
            // if any row is not a WinCondition.
            return m_data.ToDictionary(entry => entry.Key, entry => (WinCondition)entry.Value);
        }
    }
}
