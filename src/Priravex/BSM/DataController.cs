using System.Collections.Generic;

using ZalvaNex;

namespace Priravex.BSM
{
    /// <summary>
    /// Turns the rows of one content database table into typed data records: Convert builds the
    /// record from its row, AddExtraData fills it from the related tables.
    /// </summary>
    public abstract class DataController<TData, TRow>
    {
        protected GameDB gameDB;

        public virtual void Init(GameDB gameDB)
        {
            this.gameDB = gameDB;
        }

        public abstract TData Convert(TRow dbData);
        public abstract TRow GetById(string id);
        public abstract List<TData> GetValues();
        public abstract List<string> GetIds();

        protected virtual void AddExtraData(TData data)
        {
        }

        /// <summary>
        /// One record per row, in table order.
        /// </summary>
        protected List<TData> GetValues(Dictionary<string, TRow> rows)
        {
            List<TData> values = new List<TData>();
            foreach (TRow row in rows.Values)
            {
                TData data = Convert(row);
                AddExtraData(data);
                values.Add(data);
            }
            return values;
        }

        protected List<string> GetDBIds(Dictionary<string, TRow> rows)
        {
            return new List<string>(rows.Keys);
        }
    }
}
