/*
 * Gives typed access to the Tier table: the base TableBase gets KeyType.None, no parent name and
 * an empty field map, and each lookup casts the stored base row to Tier.
 */
using System.Linq;

namespace ZalvaNex
{

    public class TierTable : GameDBLibrary.TableBase
    {
        public TierTable(
            System.Func<string, GameDBLibrary.RowBase> rowFactory)
            : base(
                ZalvaNex.TierSchema.TableName,
                GameDBLibrary.KeyType.None,
                null,
                rowFactory)
        {
            m_fields = new System.Collections.Generic.Dictionary<string, GameDBLibrary.FieldBase>();
        }
        public new ZalvaNex.Tier GetByKey(string key)
        {
            // Unlike TryGetByKey, this makes no ContainsKey check first, and a stored row that is
            // not a Tier comes back as null.
            return m_data[key] as ZalvaNex.Tier;
        }
        public bool TryGetByKey(string key, out ZalvaNex.Tier row)
        {
            row = null;
            if (m_data.ContainsKey(key))
            {
                row = m_data[key] as ZalvaNex.Tier;
                return row != null;
            }
            return false;
        }
        public System.Collections.Generic.Dictionary<string, ZalvaNex.Tier> GetRows()
        {
            // The hard cast throws InvalidCastException on any non-Tier row, where the lookups
            // above return null instead.
            return m_data.ToDictionary(entry => entry.Key, entry => (ZalvaNex.Tier)entry.Value);
        }
    }

}
