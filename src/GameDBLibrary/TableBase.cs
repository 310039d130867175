using System;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;

namespace GameDBLibrary
{
    /// <summary>
    /// A table: its fields (set by the generated table) and its rows by key. A table that names a
    /// parent table is keyed by the parent's keys.
    /// </summary>
    public class TableBase
    {
        protected Dictionary<string, FieldBase> m_fields;
        protected Dictionary<string, RowBase> m_data = new Dictionary<string, RowBase>();

        private Func<string, RowBase> m_rowFactory;

        public TableBase(string tableName, KeyType keyType, string parentTableName, Func<string, RowBase> rowFactory)
        {
            Name = tableName;
            ParentTableName = parentTableName;
            m_rowFactory = rowFactory;
        }

        internal string Name { get; private set; }
        internal string ParentTableName { get; private set; }

        /// <summary>
        /// Replaces the rows with those of the data, { "rowKey": { "field": value } } (null for none).
        /// Returns the first misfit, naming its row and field, instead of throwing.
        /// </summary>
        internal Exception Import(JObject rows)
        {
            m_data.Clear();
            if (rows == null)
            {
                return null;
            }
            foreach (JProperty rowData in rows.Properties())
            {
                var values = rowData.Value as JObject;
                if (values == null)
                {
                    return Misfit(rowData.Name, null, "a row is an object of fields");
                }
                RowBase row = m_rowFactory(rowData.Name);
                foreach (JProperty value in values.Properties())
                {
                    FieldBase field;
                    if (!m_fields.TryGetValue(value.Name, out field))
                    {
                        return Misfit(rowData.Name, value.Name, "no such field");
                    }
                    try
                    {
                        row.SetValue(field.Name, field.Read(value.Value));
                    }
                    catch (Exception e) when (e is FormatException || e is OverflowException)
                    {
                        return Misfit(rowData.Name, value.Name, e.Message);
                    }
                }
                m_data.Add(rowData.Name, row);
            }
            return null;
        }

        /// <summary>
        /// The first row whose key the parent table lacks, as an exception.
        /// </summary>
        internal Exception CheckKeys(TableBase parent)
        {
            foreach (string key in m_data.Keys)
            {
                if (!parent.m_data.ContainsKey(key))
                {
                    return Misfit(key, null, "no row of this key in the parent table " + parent.Name);
                }
            }
            return null;
        }

        private Exception Misfit(string row, string field, string problem)
        {
            return new FormatException(string.Format("Table {0}, row {1}{2}: {3}", Name, row, field == null ? "" : ", field " + field, problem));
        }
    }
}
