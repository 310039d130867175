/*
 * Row wrapper whose layers column holds a list of keys. The keys are read as strings and resolved
 * one by one through the shared GameDB into Layer rows.
 */
using GameDBLibrary;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZalvaNex
{
    public class CellLayer : RowBase
    {
        private GameDB m_gameDB;

        public CellLayer(string key, GameDB gameDB) : base(key)
        {
			m_gameDB = gameDB;
        }

		public List<string> layersKeyVal
		{
			// The stored value must be a List<object>. Each element is converted to a string, and
			// a new list is built on every read.
			get { return (GetValue(CellLayerSchema.Fieldlayers) as List<object>).Select(objVal => (string)Convert.ChangeType(objVal, typeof(string))).ToList() as List<string>; }
		}

		public List<Layer> layersVal
		{
			// Keys map to rows in order, and a null key keeps a null slot. For example, the keys
			// ["a", null] give [row a, null].
			get { return layersKeyVal.Select(key => key != null ? m_gameDB.LayerTable.GetByKey(key) : null).ToList() as List<Layer>; }
		}

    }
}
