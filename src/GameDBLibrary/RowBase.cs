using System.Collections.Generic;

namespace GameDBLibrary
{
    /// <summary>
    /// One row: its key and the values its table converted from the data, by field name.
    /// </summary>
    public class RowBase
    {
        private Dictionary<string, object> m_values = new Dictionary<string, object>();

        public RowBase(string key)
        {
            Name = key;
        }

        public string Name { get; private set; }

        /// <summary>
        /// Null for a field the data leaves out.
        /// </summary>
        public object GetValue(string field)
        {
            object value;
            m_values.TryGetValue(field, out value);
            return value;
        }

        internal void SetValue(string field, object value)
        {
            m_values[field] = value;
        }
    }
}
