using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace GameDBLibrary
{
    /// <summary>
    /// A database: the tables a generated GameDB registers by name, filled by Import.
    /// </summary>
    public class GameDBBase
    {
        private string m_project;

        public GameDBBase(string name, string project)
        {
            Name = name;
            m_project = project;
            Tables = new Dictionary<string, TableBase>();
            Logger = new Logger();
        }

        public string Name { get; private set; }
        public Dictionary<string, TableBase> Tables { get; private set; }
        public Logger Logger { get; set; }

        /// <summary>
        /// Fills every registered table from the text form { "Table": { "rowKey": { "field": value } } };
        /// a table the text leaves out ends up empty. Returns null, or the exception that names where
        /// the data does not fit; with notify, the outcome is also logged.
        /// </summary>
        public Exception Import(string text, bool notify)
        {
            Exception exception = Fill(text);
            if (notify)
            {
                if (exception == null)
                {
                    Logger.Log(string.Format("GameDB {0} ({1}) imported: {2} tables", Name, m_project, Tables.Count));
                }
                else
                {
                    Logger.LogException(exception);
                }
            }
            return exception;
        }

        private Exception Fill(string text)
        {
            JObject data;
            try
            {
                data = JObject.Parse(text);
            }
            catch (JsonReaderException e)
            {
                return new FormatException(string.Format("GameDB {0}: the text is not a JSON object: {1}", Name, e.Message), e);
            }
            foreach (JProperty table in data.Properties())
            {
                if (!Tables.ContainsKey(table.Name) || !(table.Value is JObject))
                {
                    return new FormatException(string.Format("GameDB {0}: {1} is not a table of rows here", Name, table.Name));
                }
            }
            foreach (TableBase table in Tables.Values)
            {
                Exception exception = table.Import(data[table.Name] as JObject);
                if (exception != null)
                {
                    return exception;
                }
            }
            foreach (TableBase table in Tables.Values.Where(t => t.ParentTableName != null))
            {
                TableBase parent;
                if (!Tables.TryGetValue(table.ParentTableName, out parent))
                {
                    return new FormatException(string.Format("GameDB {0}: table {1} names a parent {2} it does not hold", Name, table.Name, table.ParentTableName));
                }
                Exception exception = table.CheckKeys(parent);
                if (exception != null)
                {
                    return exception;
                }
            }
            return null;
        }
    }
}
